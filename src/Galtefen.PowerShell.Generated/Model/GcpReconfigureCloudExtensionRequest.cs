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
    /// GcpReconfigureCloudExtensionRequest
    /// </summary>
    [DataContract]
    public class GcpReconfigureCloudExtensionRequest :  ReconfigureCloudExtensionRequest, IEquatable<GcpReconfigureCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GcpReconfigureCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GcpReconfigureCloudExtensionRequest() {
        }
        
        /// <summary>
        /// Gets or Sets InfraNetworkTags
        /// </summary>
        [DataMember(Name="infraNetworkTags", EmitDefaultValue=true)]
        public List<string> InfraNetworkTags { get; set; }

        /// <summary>
        /// Gets or Sets WorkloadDefaultNetworkTags
        /// </summary>
        [DataMember(Name="workloadDefaultNetworkTags", EmitDefaultValue=true)]
        public List<string> WorkloadDefaultNetworkTags { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds "GcpReconfigureCloudExtensionRequest: [Name: value, ...]" with the base
            // CloudCredentials first. Tag lists are joined with ", ", so ["a","b"] prints as "a,
            // b".
            var sb = new StringBuilder();
            sb.Append("GcpReconfigureCloudExtensionRequest: ").Append("[");
            sb.Append("CloudCredentials: ").Append(CloudCredentials).Append(", ");
            // A null tag list is left out of the text entirely, while an empty list still prints
            // its label.
            if (InfraNetworkTags != null) {
              sb.Append("InfraNetworkTags: ").Append(String.Join(", ", InfraNetworkTags)).Append(", ");
            }
            if (WorkloadDefaultNetworkTags != null) {
              sb.Append("WorkloadDefaultNetworkTags: ").Append(String.Join(", ", WorkloadDefaultNetworkTags)).Append(", ");
            }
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
          // example "infraNetworkTags".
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
            return this.Equals(obj as GcpReconfigureCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if GcpReconfigureCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of GcpReconfigureCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GcpReconfigureCloudExtensionRequest other)
        {
            if (other == null)
                return false;

            // Base fields are compared first. Tag lists count as equal when they are the same
            // reference or hold the same tags in the same order, so duplicates and ordering both
            // matter.
            return base.Equals(other) && 
                (
                    this.InfraNetworkTags == other.InfraNetworkTags ||
                    this.InfraNetworkTags != null &&
                    other.InfraNetworkTags != null &&
                    this.InfraNetworkTags.SequenceEqual(other.InfraNetworkTags)
                ) && 
                (
                    this.WorkloadDefaultNetworkTags == other.WorkloadDefaultNetworkTags ||
                    this.WorkloadDefaultNetworkTags != null &&
                    other.WorkloadDefaultNetworkTags != null &&
                    this.WorkloadDefaultNetworkTags.SequenceEqual(other.WorkloadDefaultNetworkTags)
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
                // Starts at 41, and each item of a non-null list does hash * 59 + itemHash. A null
                // list is skipped rather than mixed in as zero.
                int hash = 41;
                if (this.InfraNetworkTags != null)
                    foreach (var item in this.InfraNetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.WorkloadDefaultNetworkTags != null)
                    foreach (var item in this.WorkloadDefaultNetworkTags)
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
            // Returns an empty sequence, so validating this type never reports an error.
            yield break;
        }
    }

}
