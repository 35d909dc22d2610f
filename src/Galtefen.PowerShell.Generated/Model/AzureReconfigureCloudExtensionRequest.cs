using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// AzureReconfigureCloudExtensionRequest
    /// </summary>
    [DataContract]
    public class AzureReconfigureCloudExtensionRequest :  ReconfigureCloudExtensionRequest, IEquatable<AzureReconfigureCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureReconfigureCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public AzureReconfigureCloudExtensionRequest() {
        }
        
        /// <summary>
        /// Gets or Sets InfraSecurityGroupId
        /// </summary>
        [DataMember(Name="infraSecurityGroupId", EmitDefaultValue=true)]
        public string InfraSecurityGroupId { get; set; }

        /// <summary>
        /// Gets or Sets WorkloadDefaultSecurityGroupId
        /// </summary>
        [DataMember(Name="workloadDefaultSecurityGroupId", EmitDefaultValue=true)]
        public string WorkloadDefaultSecurityGroupId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds "AzureReconfigureCloudExtensionRequest: [Name: value, ...]" with the base
            // CloudCredentials first. Here both ids are plain strings, so every field is always
            // written, and a null value appends nothing after its label.
            var sb = new StringBuilder();
            sb.Append("AzureReconfigureCloudExtensionRequest: ").Append("[");
            sb.Append("CloudCredentials: ").Append(CloudCredentials).Append(", ");
            sb.Append("InfraSecurityGroupId: ").Append(InfraSecurityGroupId).Append(", ");
            sb.Append("WorkloadDefaultSecurityGroupId: ").Append(WorkloadDefaultSecurityGroupId).Append(", ");
            // Every field ends with ", ", so the trailing separator is cut off before the closing
            // bracket is added.
            if (sb.ToString().EndsWith(", ")) {
              sb.Remove(sb.Length - 2, 2);
            }
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
          // Indented output is meant for reading; member names follow the DataMember names, for
          // example "infraSecurityGroupId".
          return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not this type becomes null through the cast, so comparing against
            // it returns false.
            return this.Equals(obj as AzureReconfigureCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if AzureReconfigureCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AzureReconfigureCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AzureReconfigureCloudExtensionRequest other)
        {
            if (other == null)
                return false;

            // Base fields are compared first. Each id counts as equal when both are null or both
            // hold the same text, compared ordinally and with case sensitivity.
            return base.Equals(other) && 
                (
                    this.InfraSecurityGroupId == other.InfraSecurityGroupId ||
                    this.InfraSecurityGroupId != null &&
                    this.InfraSecurityGroupId.Equals(other.InfraSecurityGroupId)
                ) && 
                (
                    this.WorkloadDefaultSecurityGroupId == other.WorkloadDefaultSecurityGroupId ||
                    this.WorkloadDefaultSecurityGroupId != null &&
                    this.WorkloadDefaultSecurityGroupId.Equals(other.WorkloadDefaultSecurityGroupId)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Wrapping on overflow is harmless here because only the bit pattern of the hash
            // matters.
            unchecked // Overflow is fine, just wrap
            {
                // Starts at 41, and each non-null id does hash * 59 + idHash. With only
                // InfraSecurityGroupId set, the result is 2419 + its string hash.
                int hash = 41;
                if (this.InfraSecurityGroupId != null)
                    hash = hash * 59 + this.InfraSecurityGroupId.GetHashCode();
                if (this.WorkloadDefaultSecurityGroupId != null)
                    hash = hash * 59 + this.WorkloadDefaultSecurityGroupId.GetHashCode();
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
            // Returns an empty sequence, so validating this type never reports an error.
            yield break;
        }
    }

}
