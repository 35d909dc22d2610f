using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Request to detach a VM from the cloud extension
    /// </summary>
    [DataContract]
    public class DetachVmRequest : IEquatable<DetachVmRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetachVmRequest" /> class.
        /// </summary>
        [JsonConstructor]
        public DetachVmRequest() { }

        /// <summary>
        /// Gets or Sets TargetInstanceType
        /// </summary>
        [DataMember(Name="targetInstanceType", EmitDefaultValue=true)]
        public string TargetInstanceType { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("DetachVmRequest: [");
            sb.Append("TargetInstanceType: ").Append(TargetInstanceType).Append(", ");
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
            return this.Equals(obj as DetachVmRequest);
        }

        /// <summary>
        /// Returns true if DetachVmRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of DetachVmRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DetachVmRequest other)
        {
            if (other == null)
                return false;

            return
                (
                    this.TargetInstanceType == other.TargetInstanceType ||
                    this.TargetInstanceType != null &&
                    this.TargetInstanceType.Equals(other.TargetInstanceType)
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
                if (this.TargetInstanceType != null)
                    hash = hash * 59 + this.TargetInstanceType.GetHashCode();
                return hash;
            }
        }
    }
}
