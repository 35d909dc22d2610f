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
    /// Describes a recommended instance
    /// </summary>
    [DataContract]
    public abstract class RecommendedInstance :  IEquatable<RecommendedInstance>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecommendedInstance" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public RecommendedInstance() { }
        /// <summary>
        /// Instance name
        /// </summary>
        /// <value>Instance name</value>
        [DataMember(Name="instanceName", EmitDefaultValue=true)]
        public string InstanceName { get; set; }

        /// <summary>
        /// Number of virtual CPUs
        /// </summary>
        /// <value>Number of virtual CPUs</value>
        [DataMember(Name="cpuCount", EmitDefaultValue=true)]
        public int? CpuCount { get; set; }

        /// <summary>
        /// Memory in GB
        /// </summary>
        /// <value>Memory in GB</value>
        [DataMember(Name="memoryGB", EmitDefaultValue=true)]
        public double? MemoryGB { get; set; }

        /// <summary>
        /// Instance hourly cost
        /// </summary>
        /// <value>Instance hourly cost</value>
        [DataMember(Name="hourlyCost", EmitDefaultValue=true)]
        public double? HourlyCost { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Subclasses override this method and print their own type label instead.
            var sb = new StringBuilder();
            sb.Append("RecommendedInstance: [");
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
            // Subclasses also declare Equals(object), so this overload runs only on references
            // statically typed as this base.
            return Equals(obj as RecommendedInstance);
        }

        /// <summary>
        /// Returns true if RecommendedInstance instances are equal
        /// </summary>
        /// <param name="other">Instance of RecommendedInstance to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RecommendedInstance other) {
            // A null argument is unequal and stops the comparison before any field is read.
            if (other == null)
                return false;

            // MemoryGB and HourlyCost use exact double equality, so values that differ by rounding
            // are not equal.
            return
                (
                    this.InstanceName == other.InstanceName ||
                    this.InstanceName != null &&
                    this.InstanceName.Equals(other.InstanceName)
                ) &&
                (
                    this.CpuCount == other.CpuCount ||
                    this.CpuCount != null &&
                    this.CpuCount.Equals(other.CpuCount)
                ) &&
                (
                    this.MemoryGB == other.MemoryGB ||
                    this.MemoryGB != null &&
                    this.MemoryGB.Equals(other.MemoryGB)
                ) &&
                (
                    this.HourlyCost == other.HourlyCost ||
                    this.HourlyCost != null &&
                    this.HourlyCost.Equals(other.HourlyCost)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Folds each non-null field in with multiplier 59, starting from 41.
            unchecked { // Overflow is fine, just wrap
                int hash = 41;
                if (InstanceName != null)
                    hash = hash * 59 + this.InstanceName.GetHashCode();
                if (CpuCount != null)
                    hash = hash * 59 + this.CpuCount.GetHashCode();
                // Equal doubles hash equally. Exact comparison in Equals keeps this consistent.
                if (MemoryGB != null)
                    hash = hash * 59 + this.MemoryGB.GetHashCode();
                if (HourlyCost != null)
                    hash = hash * 59 + this.HourlyCost.GetHashCode();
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
