using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Performance-optimized and cost-optimized instance recommendations for one VM
    /// </summary>
    [DataContract]
    public class InstanceRecommendations : IEquatable<InstanceRecommendations>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstanceRecommendations" /> class.
        /// </summary>
        [JsonConstructor]
        public InstanceRecommendations() { }

        /// <summary>
        /// Gets or Sets PerformanceOptimized
        /// </summary>
        [DataMember(Name="performanceOptimized", EmitDefaultValue=true)]
        public PerformanceOptimizedInstanceRecommendations PerformanceOptimized { get; set; }

        /// <summary>
        /// Gets or Sets CostOptimized
        /// </summary>
        [DataMember(Name="costOptimized", EmitDefaultValue=true)]
        public CostOptimizedInstanceRecommendations CostOptimized { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("InstanceRecommendations: [");
            sb.Append("PerformanceOptimized: ").Append(PerformanceOptimized).Append(", ");
            sb.Append("CostOptimized: ").Append(CostOptimized).Append(", ");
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
            return this.Equals(obj as InstanceRecommendations);
        }

        /// <summary>
        /// Returns true if InstanceRecommendations instances are equal
        /// </summary>
        /// <param name="other">Instance of InstanceRecommendations to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(InstanceRecommendations other)
        {
            if (other == null)
                return false;

            return
                (
                    this.PerformanceOptimized == other.PerformanceOptimized ||
                    this.PerformanceOptimized != null &&
                    this.PerformanceOptimized.Equals(other.PerformanceOptimized)
                ) &&
                (
                    this.CostOptimized == other.CostOptimized ||
                    this.CostOptimized != null &&
                    this.CostOptimized.Equals(other.CostOptimized)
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
                if (this.PerformanceOptimized != null)
                    hash = hash * 59 + this.PerformanceOptimized.GetHashCode();
                if (this.CostOptimized != null)
                    hash = hash * 59 + this.CostOptimized.GetHashCode();
                return hash;
            }
        }
    }
}
