using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Recommendation request for AWS source instances. CeId comes from the base request and is
    /// printed by ToString, while equality leaves inherited fields to the base Equals.
    /// </summary>
    [DataContract]
    public class AWSSourceVmInstanceRecommendationRequest : InstanceRecommendationsRequest, IEquatable<AWSSourceVmInstanceRecommendationRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AWSSourceVmInstanceRecommendationRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public AWSSourceVmInstanceRecommendationRequest() { }
        /// <summary>
        /// List of EC2 Instance ids
        /// </summary>
        /// <value>List of EC2 Instance ids</value>
        [DataMember(Name="instanceIds", EmitDefaultValue=true)]
        public List<string> InstanceIds { get; set; }

        /// <summary>
        /// Name of Cloud Details. Relevant only if Instances are of EC2 Type
        /// </summary>
        /// <value>Name of Cloud Details. Relevant only if Instances are of EC2 Type</value>
        [DataMember(Name="cloudDetailsName", EmitDefaultValue=true)]
        public string CloudDetailsName { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("AWSSourceVmInstanceRecommendationRequest: [");
            sb.Append("CeId: ").Append(CeId).Append(", ");
            // A null list is left out of the text entirely, label included. An empty list prints
            // "InstanceIds: " with nothing after it.
            if (InstanceIds != null)
                sb.Append("InstanceIds: ").Append(string.Join(", ", InstanceIds)).Append(", ");
            sb.Append("CloudDetailsName: ").Append(CloudDetailsName).Append(", ");
            // The last append always ends with ", ", so this trim always runs and removes only
            // that final separator before the closing bracket.
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            return Equals(obj as AWSSourceVmInstanceRecommendationRequest);
        }

        /// <summary>
        /// Returns true if AWSSourceVmInstanceRecommendationRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AWSSourceVmInstanceRecommendationRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AWSSourceVmInstanceRecommendationRequest other) {
            if (other == null)
                return false;
                
            // Id lists match when both are null, are the same reference, or hold equal ids in the
            // same order. A null on only one side never matches.
            return base.Equals(other) && 
                (
                    this.InstanceIds == other.InstanceIds ||
                    this.InstanceIds != null &&
                    other.InstanceIds != null &&
                    this.InstanceIds.SequenceEqual(other.InstanceIds)
                ) && 
                (
                    this.CloudDetailsName == other.CloudDetailsName ||
                    this.CloudDetailsName != null &&
                    this.CloudDetailsName.Equals(other.CloudDetailsName)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            int hash = 41;
            unchecked {
                // Null fields are skipped, not hashed. Example: with only CloudDetailsName set to
                // a string hashing to h, the result is 41 * 59 + h = 2419 + h, wrapping on
                // overflow.
                if (this.InstanceIds != null)
                    foreach (var item in this.InstanceIds)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.CloudDetailsName != null)
                    hash = hash * 59 + this.CloudDetailsName.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // No rules are checked, so the sequence is always empty.
            yield break;
        }
    }

}
