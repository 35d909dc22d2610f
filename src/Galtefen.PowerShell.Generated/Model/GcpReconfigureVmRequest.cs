using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Request of machine reconfiguration.
    /// </summary>
    [DataContract]
    public class GcpReconfigureVmRequest :  ReconfigureVmRequest, IEquatable<GcpReconfigureVmRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GcpReconfigureVmRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GcpReconfigureVmRequest() : base() {
        }
        
        /// <summary>
        /// Network tags to set for GCP VM, replace existing tags.
        /// </summary>
        /// <value>Network tags to set for GCP VM, replace existing tags.</value>
        [DataMember(Name="networkTags", EmitDefaultValue=true)]
        public List<string> NetworkTags { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // InstanceType and StoragePolicy come from the base request and are always printed.
            // NetworkTags appears only when the list is not null.
            var sb = new StringBuilder();
            sb.Append("GcpReconfigureVmRequest: [");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            // A null NetworkTags list is simply omitted. An empty list still prints "NetworkTags:
            // " with nothing after it.
            if (this.NetworkTags != null) {
                sb.Append("NetworkTags: ").Append(String.Join(", ", this.NetworkTags)).Append(", ");
            }
            // Because InstanceType and StoragePolicy are always printed, there is always a
            // trailing ", " to trim, whether or not the tags are present.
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
        public string ToJson() {
            // The result is indented JSON. A null networkTags is emitted as null rather than left
            // out.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Anything that is not a GcpReconfigureVmRequest is treated as unequal.
            return Equals(obj as GcpReconfigureVmRequest);
        }

        /// <summary>
        /// Returns true if GcpReconfigureVmRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of GcpReconfigureVmRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GcpReconfigureVmRequest other) {
            if (other == null) {
                return false;
            }

            // The base-request fields must match, and the tag lists must hold the same strings in
            // the same order, or both be null.
            return 
                base.Equals(other) && 
                (
                    this.NetworkTags == other.NetworkTags ||
                    this.NetworkTags != null &&
                    other.NetworkTags != null &&
                    this.NetworkTags.SequenceEqual(other.NetworkTags)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Only NetworkTags feeds the hash, item by item. A null list leaves
                // the hash at 41, and base-class fields are not included.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.NetworkTags != null)
                    foreach (var item in this.NetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // Nothing is checked, so every request counts as valid.
            yield break;
        }
    }
}
