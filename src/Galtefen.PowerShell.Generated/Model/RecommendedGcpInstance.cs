using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Describes a Recommended Gcp instance
    /// </summary>
    [DataContract]
    public class RecommendedGcpInstance :  RecommendedInstance, IEquatable<RecommendedGcpInstance>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecommendedGcpInstance" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public RecommendedGcpInstance() { }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Prints the inherited fields under this type's label.
            var sb = new StringBuilder();
            sb.Append("RecommendedGcpInstance: [");
            sb.Append("InstanceName: ").Append(InstanceName).Append(", ");
            sb.Append("CpuCount: ").Append(CpuCount).Append(", ");
            sb.Append("MemoryGB: ").Append(MemoryGB).Append(", ");
            sb.Append("HourlyCost: ").Append(HourlyCost).Append(", ");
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
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // A non-matching type, including another provider subclass, compares unequal through
            // the null conversion.
            return Equals(obj as RecommendedGcpInstance);
        }

        /// <summary>
        /// Returns true if RecommendedGcpInstance instances are equal
        /// </summary>
        /// <param name="other">Instance of RecommendedGcpInstance to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RecommendedGcpInstance other) {
            // A null argument is unequal, so base.Equals never receives null.
            if (other == null)
                return false;

            // There are no fields of its own, so only the four base fields decide equality.
            return
                base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Constant 41 for every instance. This is consistent with Equals, but all instances
            // collide.
            unchecked { // Overflow is fine, just wrap
                int hash = 41;
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // There are no checks, so validation always succeeds.
            yield break;
        }
    }

}
