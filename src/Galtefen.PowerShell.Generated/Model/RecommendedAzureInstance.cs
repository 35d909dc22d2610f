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
    /// Describes a Recommended Azure instance
    /// </summary>
    [DataContract]
    public class RecommendedAzureInstance :  RecommendedInstance, IEquatable<RecommendedAzureInstance>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecommendedAzureInstance" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public RecommendedAzureInstance() { }
        /// <summary>
        /// If instance type supports premium storage
        /// </summary>
        /// <value>If instance type supports premium storage</value>
        [DataMember(Name="supportsPremiumStorage", EmitDefaultValue=true)]
        public bool? SupportsPremiumStorage { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Prints the inherited fields plus SupportsPremiumStorage under this type's label.
            var sb = new StringBuilder();
            sb.Append("RecommendedAzureInstance: [");
            sb.Append("InstanceName: ").Append(InstanceName).Append(", ");
            sb.Append("CpuCount: ").Append(CpuCount).Append(", ");
            sb.Append("MemoryGB: ").Append(MemoryGB).Append(", ");
            sb.Append("HourlyCost: ").Append(HourlyCost).Append(", ");
            sb.Append("SupportsPremiumStorage: ").Append(SupportsPremiumStorage).Append(", ");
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
            // Objects that are not this exact subclass or a type derived from it become null and
            // compare unequal.
            return Equals(obj as RecommendedAzureInstance);
        }

        /// <summary>
        /// Returns true if RecommendedAzureInstance instances are equal
        /// </summary>
        /// <param name="other">Instance of RecommendedAzureInstance to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RecommendedAzureInstance other) {
            // A null argument is unequal, so base.Equals is never reached with null.
            if (other == null)
                return false;

            // Base equality covers name, CPU, memory and cost. Here null, true and false are three
            // distinct values for premium storage.
            return
                base.Equals(other) &&
                (
                    this.SupportsPremiumStorage == other.SupportsPremiumStorage ||
                    this.SupportsPremiumStorage != null &&
                    this.SupportsPremiumStorage.Equals(other.SupportsPremiumStorage)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // The hash includes only SupportsPremiumStorage, not the base fields. Equal objects
            // therefore still hash equally.
            unchecked { // Overflow is fine, just wrap
                int hash = 41;
                // A null value is skipped, so the hash stays 41.
                if (SupportsPremiumStorage != null)
                    hash = hash * 59 + this.SupportsPremiumStorage.GetHashCode();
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
