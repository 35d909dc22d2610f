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
    /// Describes a Recommended Aws instance
    /// </summary>
    [DataContract]
    public class RecommendedAwsInstance :  RecommendedInstance, IEquatable<RecommendedAwsInstance>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecommendedAwsInstance" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public RecommendedAwsInstance() { }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // The inherited fields are listed under this type's own label instead of calling
            // base.ToString.
            var sb = new StringBuilder();
            sb.Append("RecommendedAwsInstance: [");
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
            // An object of any other type, including a sibling provider subclass, converts to null
            // here and compares unequal.
            return Equals(obj as RecommendedAwsInstance);
        }

        /// <summary>
        /// Returns true if RecommendedAwsInstance instances are equal
        /// </summary>
        /// <param name="other">Instance of RecommendedAwsInstance to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RecommendedAwsInstance other) {
            // A null argument is unequal, so base.Equals never receives null.
            if (other == null)
                return false;

            // There are no fields of its own, so equality reduces to the four inherited fields.
            return
                base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Always 41, whatever the field values. This is consistent with Equals, but every
            // instance lands in the same hash bucket.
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
