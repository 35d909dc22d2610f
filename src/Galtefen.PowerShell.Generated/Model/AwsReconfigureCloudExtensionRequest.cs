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
    /// AwsReconfigureCloudExtensionRequest
    /// </summary>
    [DataContract]
    public class AwsReconfigureCloudExtensionRequest :  ReconfigureCloudExtensionRequest, IEquatable<AwsReconfigureCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AwsReconfigureCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public AwsReconfigureCloudExtensionRequest() {
        }
        
        /// <summary>
        /// Gets or Sets InfraSecurityGroupIds
        /// </summary>
        [DataMember(Name="infraSecurityGroupIds", EmitDefaultValue=true)]
        public List<string> InfraSecurityGroupIds { get; set; }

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
            // Builds "AwsReconfigureCloudExtensionRequest: [Name: value, ...]"; the base class
            // supplies CloudCredentials and it is always written first.
            var sb = new StringBuilder();
            sb.Append("AwsReconfigureCloudExtensionRequest: ").Append("[");
            sb.Append("CloudCredentials: ").Append(CloudCredentials).Append(", ");
            // A null list is left out of the text entirely, while an empty list still prints its
            // label with nothing after it.
            if (InfraSecurityGroupIds != null) {
              sb.Append("InfraSecurityGroupIds: ").Append(String.Join(", ", InfraSecurityGroupIds)).Append(", ");
            }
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
          // example "infraSecurityGroupIds".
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
            return this.Equals(obj as AwsReconfigureCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if AwsReconfigureCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsReconfigureCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsReconfigureCloudExtensionRequest other)
        {
            if (other == null)
                return false;

            // Base fields are compared first. Lists count as equal when they are the same
            // reference or hold the same ids in the same order, so ["a","b"] does not equal
            // ["b","a"].
            return base.Equals(other) && 
                (
                    this.InfraSecurityGroupIds == other.InfraSecurityGroupIds ||
                    this.InfraSecurityGroupIds != null &&
                    other.InfraSecurityGroupIds != null &&
                    this.InfraSecurityGroupIds.SequenceEqual(other.InfraSecurityGroupIds)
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
                // Starts at 41, and each non-null field does hash * 59 + fieldHash. For a single
                // field that gives 2419 + fieldHash; a null field is skipped, not mixed in as
                // zero.
                int hash = 41;
                if (this.InfraSecurityGroupIds != null)
                    foreach (var item in this.InfraSecurityGroupIds)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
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
