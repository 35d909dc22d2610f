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
    /// AwsReconfigureVmRequest
    /// </summary>
    [DataContract]
    public class AwsReconfigureVmRequest :  ReconfigureVmRequest, IEquatable<AwsReconfigureVmRequest>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AwsReconfigureVmRequest() { }
        #endregion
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
            // InstanceType and StoragePolicy come from ReconfigureVmRequest and are printed before
            // the local list.
            var sb = new StringBuilder();
            sb.Append("AwsReconfigureVmRequest: [");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            // A null SecurityGroupIds drops its label entirely, while an empty list prints the
            // label with nothing after it.
            if(SecurityGroupIds != null)
                sb.Append("SecurityGroupIds: ").Append(String.Join(", ", SecurityGroupIds)).Append(", ");
            // If SecurityGroupIds is null, the separator removed here is the one written after
            // StoragePolicy.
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
            // A null SecurityGroupIds is written as JSON null under "securityGroupIds".
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // An object of any other type, or null, gives false through the cast.
            return this.Equals(obj as AwsReconfigureVmRequest);
        }

        /// <summary>
        /// Returns true if AwsReconfigureVmRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsReconfigureVmRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsReconfigureVmRequest other)
        {
            if (other == null)
                return false;

            // The lists must match item by item in order, and a null list only matches another
            // null.
            return base.Equals(other) && 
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
                // With SecurityGroupIds null the hash is 41.
                int hash = 41;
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
            // The request always passes validation.
            yield break;
        }
    }
}
