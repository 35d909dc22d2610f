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
    /// Galtefen storage specification for GCP target.
    /// </summary>
    [DataContract]
    public class GcpTargetStorageSpec :  TargetStorageSpec, IEquatable<GcpTargetStorageSpec>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GcpTargetStorageSpec" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GcpTargetStorageSpec() : base() {
        }
        
        /// <summary>
        /// Type of GCP disk 
        /// </summary>
        /// <value>Type of GCP disk </value>
        [DataMember(Name="diskType", EmitDefaultValue=true)]
        public DiskType? DiskType { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // DiskType is nullable and is written even when unset, which prints as "DiskType: "
            // with nothing after it.
            var sb = new StringBuilder();
            sb.Append("GcpTargetStorageSpec: [");
            sb.Append("DiskType: ").Append(DiskType).Append(", ");
            // The single entry's trailing ", " is removed, giving for example
            // "GcpTargetStorageSpec: [DiskType: X]".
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
            // An unset DiskType is written as null in the JSON, because EmitDefaultValue is true.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // A non-GcpTargetStorageSpec argument yields false.
            return Equals(obj as GcpTargetStorageSpec);
        }

        /// <summary>
        /// Returns true if GcpTargetStorageSpec instances are equal
        /// </summary>
        /// <param name="other">Instance of GcpTargetStorageSpec to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GcpTargetStorageSpec other) {
            if (other == null) {
                return false;
            }

            // On a nullable enum, == compares the values, so two unset disk types count as equal,
            // and an unset type never equals a set one.
            return 
                base.Equals(other) && 
                (
                    this.DiskType == other.DiskType ||
                    this.DiskType != null &&
                    this.DiskType.Equals(other.DiskType)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // An unset DiskType leaves the hash at 41. Otherwise the result is 41*59 plus the
                // enum value's hash. Base-class fields are not included.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.DiskType != null)
                    hash = hash * 59 + this.DiskType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // There are no validation rules, so the result is always valid.
            yield break;
        }
    }
}
