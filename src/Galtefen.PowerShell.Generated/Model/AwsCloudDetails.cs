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
    /// AwsCloudDetails
    /// </summary>
    [DataContract]
    public class AwsCloudDetails :  CloudDetails, IEquatable<AwsCloudDetails>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AwsCloudDetails() { }
        #endregion
        /// <summary>
        /// Gets or Sets Region
        /// </summary>
        [DataMember(Name="region", EmitDefaultValue=true)]
        public string Region { get; set; }

        /// <summary>
        /// Gets or Sets AvailabilityZoneToSubnet
        /// </summary>
        [DataMember(Name="availabilityZoneToSubnet", EmitDefaultValue=true)]
        public StringToObjectMap AvailabilityZoneToSubnet { get; set; }

        /// <summary>
        /// Gets or Sets SecurityGroupIds
        /// </summary>
        [DataMember(Name="securityGroupIds", EmitDefaultValue=true)]
        public List<string> SecurityGroupIds { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Inherited fields from CloudDetails are written first, followed by this class's own
            // fields.
            var sb = new StringBuilder();
            sb.Append("AwsCloudDetails: [");
            sb.Append("Name: ").Append(Name).Append(", ");
            sb.Append("Status: ").Append(Status).Append(", ");
            // Collections are only printed when non-null. A null list leaves out both its label
            // and its value, while an empty list prints its label with nothing after it.
            if(HealthChecks != null)
                sb.Append("HealthChecks: ").Append(String.Join(", ", HealthChecks)).Append(", ");
            sb.Append("CredentialsId: ").Append(CredentialsId).Append(", ");
            if(OperationLinks != null)
                sb.Append("OperationLinks: ").Append(String.Join(", ", OperationLinks)).Append(", ");
            sb.Append("Region: ").Append(Region).Append(", ");
            // The map is written with its own ToString. Its entries only appear if that method
            // lists them.
            sb.Append("AvailabilityZoneToSubnet: ").Append(AvailabilityZoneToSubnet).Append(", ");
            if(SecurityGroupIds != null)
                sb.Append("SecurityGroupIds: ").Append(String.Join(", ", SecurityGroupIds)).Append(", ");
            // Trims the separator left by the last field that was written, which may be any of the
            // conditional entries above.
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
            // Inherited DataMember properties are serialized along with this class's own
            // properties.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A reference of this type that points at a derived instance still passes the cast and
            // is compared on these fields.
            return this.Equals(obj as AwsCloudDetails);
        }

        /// <summary>
        /// Returns true if AwsCloudDetails instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsCloudDetails to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsCloudDetails other)
        {
            if (other == null)
                return false;

            // The base fields must match first. The local fields are checked only if the base
            // comparison returns true.
            return base.Equals(other) && 
                (
                    this.Region == other.Region ||
                    this.Region != null &&
                    this.Region.Equals(other.Region)
                ) && 
                (
                    this.AvailabilityZoneToSubnet == other.AvailabilityZoneToSubnet ||
                    this.AvailabilityZoneToSubnet != null &&
                    this.AvailabilityZoneToSubnet.Equals(other.AvailabilityZoneToSubnet)
                ) && 
                (
                    this.SecurityGroupIds == other.SecurityGroupIds ||
                    this.SecurityGroupIds != null &&
                    other.SecurityGroupIds != null &&
                    this.SecurityGroupIds.SequenceEqual(other.SecurityGroupIds)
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
                int hash = 41;
                // Only this class's own fields feed the hash. The base fields take part in Equals
                // but are not mixed in here.
                if (this.Region != null)
                    hash = hash * 59 + this.Region.GetHashCode();
                if (this.AvailabilityZoneToSubnet != null)
                    hash = hash * 59 + this.AvailabilityZoneToSubnet.GetHashCode();
                if (this.SecurityGroupIds != null)
                    foreach (var item in this.SecurityGroupIds)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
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
            // There are no validation rules, so an instance with every field null is still
            // accepted.
            yield break;
        }
    }
}
