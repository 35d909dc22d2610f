using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Cloud instance type (machine type / VM size)
    /// </summary>
    [DataContract]
    public class InstanceType : IEquatable<InstanceType>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstanceType" /> class.
        /// </summary>
        [JsonConstructor]
        public InstanceType() { }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=true)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets CpuCount
        /// </summary>
        [DataMember(Name="cpuCount", EmitDefaultValue=true)]
        public int? CpuCount { get; set; }

        /// <summary>
        /// Gets or Sets MemoryGB
        /// </summary>
        [DataMember(Name="memoryGB", EmitDefaultValue=true)]
        public double? MemoryGB { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("InstanceType: [");
            sb.Append("Name: ").Append(Name).Append(", ");
            sb.Append("CpuCount: ").Append(CpuCount).Append(", ");
            sb.Append("MemoryGB: ").Append(MemoryGB).Append(", ");
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as InstanceType);
        }

        /// <summary>
        /// Returns true if InstanceType instances are equal
        /// </summary>
        /// <param name="other">Instance of InstanceType to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(InstanceType other)
        {
            if (other == null)
                return false;

            return
                (
                    this.Name == other.Name ||
                    this.Name != null &&
                    this.Name.Equals(other.Name)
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
                int hash = 41;
                if (this.Name != null)
                    hash = hash * 59 + this.Name.GetHashCode();
                if (this.CpuCount != null)
                    hash = hash * 59 + this.CpuCount.GetHashCode();
                if (this.MemoryGB != null)
                    hash = hash * 59 + this.MemoryGB.GetHashCode();
                return hash;
            }
        }
    }
}
