using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Information about recommended performance optimized instance types and the provisioning of the source VM
    /// </summary>
    [DataContract]
    public class PerformanceOptimizedInstanceRecommendations : InstanceRecommendationsBase, IEquatable<PerformanceOptimizedInstanceRecommendations>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceOptimizedInstanceRecommendations" /> class.
        /// </summary>
        [JsonConstructor]
        public PerformanceOptimizedInstanceRecommendations() { }

        /// <summary>
        /// Gets or Sets VmProvisioningInfo
        /// </summary>
        [DataMember(Name="vmProvisioningInfo", EmitDefaultValue=true)]
        public VmProvisioningInfo VmProvisioningInfo { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("PerformanceOptimizedInstanceRecommendations: [");
            if (RecommendedInstances != null)
                sb.Append("RecommendedInstances: ").Append(string.Join(", ", RecommendedInstances)).Append(", ");
            sb.Append("VmProvisioningInfo: ").Append(VmProvisioningInfo).Append(", ");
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
            return this.Equals(obj as PerformanceOptimizedInstanceRecommendations);
        }

        /// <summary>
        /// Returns true if PerformanceOptimizedInstanceRecommendations instances are equal
        /// </summary>
        /// <param name="other">Instance of PerformanceOptimizedInstanceRecommendations to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PerformanceOptimizedInstanceRecommendations other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.VmProvisioningInfo == other.VmProvisioningInfo ||
                    this.VmProvisioningInfo != null &&
                    this.VmProvisioningInfo.Equals(other.VmProvisioningInfo)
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
                int hash = base.GetHashCode();
                if (this.VmProvisioningInfo != null)
                    hash = hash * 59 + this.VmProvisioningInfo.GetHashCode();
                return hash;
            }
        }
    }
}
