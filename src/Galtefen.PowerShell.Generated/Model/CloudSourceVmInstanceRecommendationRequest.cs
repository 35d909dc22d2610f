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
    /// Information for native cloud recommendation request for a given set of instanceIds
    /// </summary>
    [DataContract]
    public class CloudSourceVmInstanceRecommendationRequest : InstanceRecommendationsRequest, IEquatable<CloudSourceVmInstanceRecommendationRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudSourceVmInstanceRecommendationRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudSourceVmInstanceRecommendationRequest()
        {
        }
        /// <summary>
        /// List of cloud Vm Ids for recommendation on the source cloud
        /// </summary>
        /// <value>List of cloud Vm Ids for recommendation on the source cloud</value>
        [DataMember(Name="instanceIds", EmitDefaultValue=true)]
        public List<string> InstanceIds { get; set; }
        /// <summary>
        /// The name of the source cloud account system
        /// </summary>
        /// <value>The name of the source cloud account system</value>
        [DataMember(Name="cloudDetailsName", EmitDefaultValue=true)]
        public string CloudDetailsName { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("CloudSourceVmInstanceRecommendationRequest: [");
            // Zone and Project come from the base request and appear in the text next to this
            // type's own fields.
            sb.Append("Zone: ").Append(Zone).Append(", ");
            sb.Append("Project: ").Append(Project).Append(", ");
            if (InstanceIds != null)
            {
                sb.Append("InstanceIds: ").Append(String.Join(", ", InstanceIds)).Append(", ");
            }
            sb.Append("CloudDetailsName: ").Append(CloudDetailsName).Append(", ");
            // remove last , if exists
            if (sb.ToString().EndsWith(", "))
            {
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
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The cast is to this exact type, so a bare base request never equals an instance of
            // this type through this override.
            return this.Equals(obj as CloudSourceVmInstanceRecommendationRequest);
        }

        /// <summary>
        /// Returns true if CloudSourceVmInstanceRecommendationRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudSourceVmInstanceRecommendationRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudSourceVmInstanceRecommendationRequest other)
        {
            if (other == null)
                return false;

            // The base fields must match first; after that InstanceIds must hold the same items in
            // the same order, and a reordered list counts as different.
            return 
                base.Equals(other) &&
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
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // The base hash is not folded in, so instances that differ only in base fields
                // collide here; that stays consistent with Equals.
                int hash = 41;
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
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // The instance ID list is not checked, so null or empty lists pass validation.
            yield break;
        }
    }

}
