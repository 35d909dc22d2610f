using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Information about recommended cost optimized instance types and level of utilization on the source VMs (if available)
    /// </summary>
    [DataContract]
    public class CostOptimizedInstanceRecommendations : InstanceRecommendationsBase, IEquatable<CostOptimizedInstanceRecommendations>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CostOptimizedInstanceRecommendations" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CostOptimizedInstanceRecommendations()
        {
        }
        /// <summary>
        /// Gets or Sets VmUsageInfo
        /// </summary>
        [DataMember(Name="vmUsageInfo", EmitDefaultValue=true)]
        public VmUsageInfo VmUsageInfo { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("CostOptimizedInstanceRecommendations: [");
            // RecommendedInstances belongs to the base class and is shown only when it is
            // non-null.
            if (RecommendedInstances != null)
            {
                sb.Append("RecommendedInstances: ").Append(String.Join(", ", RecommendedInstances)).Append(", ");
            }
            sb.Append("VmUsageInfo: ").Append(VmUsageInfo).Append(", ");
            // remove last , if exists
            if (sb.ToString().EndsWith(", "))
            {
                sb.Remove(sb.Length - 2, 2);
            }
            sb.Append("]");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as CostOptimizedInstanceRecommendations);
        }

        /// <summary>
        /// Returns true if CostOptimizedInstanceRecommendations instances are equal
        /// </summary>
        /// <param name="other">Instance of CostOptimizedInstanceRecommendations to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CostOptimizedInstanceRecommendations other)
        {
            if (other == null)
                return false;

            // The base recommendation fields must be equal first; VmUsageInfo is checked only
            // after that.
            return 
                base.Equals(other) &&
                (
                    this.VmUsageInfo == other.VmUsageInfo ||
                    this.VmUsageInfo != null &&
                    this.VmUsageInfo.Equals(other.VmUsageInfo)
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
                // Only VmUsageInfo feeds the hash, so instances that differ only in base fields
                // share a hash, which still agrees with Equals.
                int hash = 41;
                if (this.VmUsageInfo != null)
                    hash = hash * 59 + this.VmUsageInfo.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // Always yields nothing, so validation never fails.
            yield break;
        }
    }

}
