using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Base class for instance recommendation requests
    /// </summary>
    [DataContract]
    public abstract class InstanceRecommendationsRequest : IEquatable<InstanceRecommendationsRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstanceRecommendationsRequest" /> class.
        /// </summary>
        protected InstanceRecommendationsRequest() { }

        /// <summary>
        /// Gets or Sets CeId
        /// </summary>
        [DataMember(Name="ceId", EmitDefaultValue=true)]
        public string CeId { get; set; }

        /// <summary>
        /// Gets or Sets Project
        /// </summary>
        [DataMember(Name="project", EmitDefaultValue=true)]
        public string Project { get; set; }

        /// <summary>
        /// Gets or Sets Zone
        /// </summary>
        [DataMember(Name="zone", EmitDefaultValue=true)]
        public string Zone { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("InstanceRecommendationsRequest: [");
            sb.Append("CeId: ").Append(CeId).Append(", ");
            sb.Append("Project: ").Append(Project).Append(", ");
            sb.Append("Zone: ").Append(Zone).Append(", ");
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
            return this.Equals(obj as InstanceRecommendationsRequest);
        }

        /// <summary>
        /// Returns true if InstanceRecommendationsRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of InstanceRecommendationsRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(InstanceRecommendationsRequest other)
        {
            // Instances of different subclasses are never equal, even when the base members match.
            if (other == null || other.GetType() != this.GetType())
                return false;

            return
                (
                    this.CeId == other.CeId ||
                    this.CeId != null &&
                    this.CeId.Equals(other.CeId)
                ) &&
                (
                    this.Project == other.Project ||
                    this.Project != null &&
                    this.Project.Equals(other.Project)
                ) &&
                (
                    this.Zone == other.Zone ||
                    this.Zone != null &&
                    this.Zone.Equals(other.Zone)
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
                if (this.CeId != null)
                    hash = hash * 59 + this.CeId.GetHashCode();
                if (this.Project != null)
                    hash = hash * 59 + this.Project.GetHashCode();
                if (this.Zone != null)
                    hash = hash * 59 + this.Zone.GetHashCode();
                return hash;
            }
        }
    }
}
