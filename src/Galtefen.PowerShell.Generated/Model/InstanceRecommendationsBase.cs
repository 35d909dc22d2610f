using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Base class for instance recommendations
    /// </summary>
    [DataContract]
    public abstract class InstanceRecommendationsBase : IEquatable<InstanceRecommendationsBase>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstanceRecommendationsBase" /> class.
        /// </summary>
        protected InstanceRecommendationsBase() { }

        /// <summary>
        /// Gets or Sets RecommendedInstances
        /// </summary>
        [DataMember(Name="recommendedInstances", EmitDefaultValue=true)]
        public List<RecommendedInstance> RecommendedInstances { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("InstanceRecommendationsBase: [");
            if (RecommendedInstances != null)
                sb.Append("RecommendedInstances: ").Append(string.Join(", ", RecommendedInstances)).Append(", ");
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
            return this.Equals(obj as InstanceRecommendationsBase);
        }

        /// <summary>
        /// Returns true if InstanceRecommendationsBase instances are equal
        /// </summary>
        /// <param name="other">Instance of InstanceRecommendationsBase to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(InstanceRecommendationsBase other)
        {
            // Instances of different subclasses are never equal, even when the base members match.
            if (other == null || other.GetType() != this.GetType())
                return false;

            return
                (
                    this.RecommendedInstances == other.RecommendedInstances ||
                    this.RecommendedInstances != null &&
                    other.RecommendedInstances != null &&
                    this.RecommendedInstances.SequenceEqual(other.RecommendedInstances)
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
                if (this.RecommendedInstances != null)
                    foreach (var item in this.RecommendedInstances)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }
    }
}
