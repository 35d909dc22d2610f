using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using RestSharp;


namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// AwsCloudEdge
    /// </summary>
    [DataContract]
    public class AwsCloudEdge :  CloudEdge, IEquatable<AwsCloudEdge>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AwsCloudEdge() { }
        #endregion
        /// <summary>
        /// Gets or Sets AvailabilityZone
        /// </summary>
        [DataMember(Name="availabilityZone", EmitDefaultValue=true)]
        public string AvailabilityZone { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Inherited CloudEdge fields are printed first, and AvailabilityZone is printed last.
            var sb = new StringBuilder();
            sb.Append("AwsCloudEdge: [");
            // A null value appends nothing, so a missing field shows as "InstanceId: " followed
            // directly by the separator.
            sb.Append("InstanceId: ").Append(InstanceId).Append(", ");
            sb.Append("PrivateIp: ").Append(PrivateIp).Append(", ");
            sb.Append("NetworkInterfaceId: ").Append(NetworkInterfaceId).Append(", ");
            sb.Append("EdgeNode: ").Append(EdgeNode).Append(", ");
            sb.Append("Version: ").Append(Version).Append(", ");
            sb.Append("AvailabilityZone: ").Append(AvailabilityZone).Append(", ");
            // This is always true here, because the final field is written unconditionally along
            // with its separator.
            if(sb.ToString().EndsWith(", "))
            {
                sb.Remove(sb.Length - 2, 2);
            }
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // JSON keys come from the DataMember names, such as "availabilityZone", together with
            // the keys of the inherited members.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Objects of unrelated types become null through the cast and compare unequal.
            return this.Equals(obj as AwsCloudEdge);
        }

        /// <summary>
        /// Returns true if AwsCloudEdge instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsCloudEdge to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsCloudEdge other)
        {
            if (other == null)
                return false;

            // Edges are equal only when the base fields match and AvailabilityZone matches
            // exactly, with case counted.
            return base.Equals(other) && 
                (
                    this.AvailabilityZone == other.AvailabilityZone ||
                    this.AvailabilityZone != null &&
                    this.AvailabilityZone.Equals(other.AvailabilityZone)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // With AvailabilityZone null the hash is 41, whatever the inherited fields hold.
                int hash = 41;
                if (this.AvailabilityZone != null)
                    hash = hash * 59 + this.AvailabilityZone.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // Validation always succeeds and yields no results.
            yield break;
        }
    }
}
