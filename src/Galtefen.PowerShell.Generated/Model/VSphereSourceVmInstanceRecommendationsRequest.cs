using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Recommendation request for a vSphere source VM
    /// </summary>
    [DataContract]
    public class VSphereSourceVmInstanceRecommendationsRequest : InstanceRecommendationsRequest, IEquatable<VSphereSourceVmInstanceRecommendationsRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VSphereSourceVmInstanceRecommendationsRequest" /> class.
        /// </summary>
        [JsonConstructor]
        public VSphereSourceVmInstanceRecommendationsRequest() { }

        /// <summary>
        /// Gets or Sets VmId
        /// </summary>
        [DataMember(Name="vmId", EmitDefaultValue=true)]
        public string VmId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("VSphereSourceVmInstanceRecommendationsRequest: [");
            sb.Append("CeId: ").Append(CeId).Append(", ");
            sb.Append("Project: ").Append(Project).Append(", ");
            sb.Append("Zone: ").Append(Zone).Append(", ");
            sb.Append("VmId: ").Append(VmId).Append(", ");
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
            return this.Equals(obj as VSphereSourceVmInstanceRecommendationsRequest);
        }

        /// <summary>
        /// Returns true if VSphereSourceVmInstanceRecommendationsRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of VSphereSourceVmInstanceRecommendationsRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VSphereSourceVmInstanceRecommendationsRequest other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.VmId == other.VmId ||
                    this.VmId != null &&
                    this.VmId.Equals(other.VmId)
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
                if (this.VmId != null)
                    hash = hash * 59 + this.VmId.GetHashCode();
                return hash;
            }
        }
    }
}
