using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Level of utilization on the source VM
    /// </summary>
    [DataContract]
    public class VmUsageInfo : IEquatable<VmUsageInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VmUsageInfo" /> class.
        /// </summary>
        [JsonConstructor]
        public VmUsageInfo() { }

        /// <summary>
        /// Gets or Sets AverageCpuUsage
        /// </summary>
        [DataMember(Name="averageCpuUsage", EmitDefaultValue=true)]
        public double? AverageCpuUsage { get; set; }

        /// <summary>
        /// Gets or Sets AverageMemoryUsageGB
        /// </summary>
        [DataMember(Name="averageMemoryUsageGB", EmitDefaultValue=true)]
        public double? AverageMemoryUsageGB { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("VmUsageInfo: [");
            sb.Append("AverageCpuUsage: ").Append(AverageCpuUsage).Append(", ");
            sb.Append("AverageMemoryUsageGB: ").Append(AverageMemoryUsageGB).Append(", ");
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
            return this.Equals(obj as VmUsageInfo);
        }

        /// <summary>
        /// Returns true if VmUsageInfo instances are equal
        /// </summary>
        /// <param name="other">Instance of VmUsageInfo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VmUsageInfo other)
        {
            if (other == null)
                return false;

            return
                (
                    this.AverageCpuUsage == other.AverageCpuUsage ||
                    this.AverageCpuUsage != null &&
                    this.AverageCpuUsage.Equals(other.AverageCpuUsage)
                ) &&
                (
                    this.AverageMemoryUsageGB == other.AverageMemoryUsageGB ||
                    this.AverageMemoryUsageGB != null &&
                    this.AverageMemoryUsageGB.Equals(other.AverageMemoryUsageGB)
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
                if (this.AverageCpuUsage != null)
                    hash = hash * 59 + this.AverageCpuUsage.GetHashCode();
                if (this.AverageMemoryUsageGB != null)
                    hash = hash * 59 + this.AverageMemoryUsageGB.GetHashCode();
                return hash;
            }
        }
    }
}
