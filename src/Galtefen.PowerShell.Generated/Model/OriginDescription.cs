using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Origin (on-premises) side of a managed entity
    /// </summary>
    [DataContract]
    public class OriginDescription : IEquatable<OriginDescription>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OriginDescription" /> class.
        /// </summary>
        [JsonConstructor]
        public OriginDescription() { }

        /// <summary>
        /// Gets or Sets EntityId
        /// </summary>
        [DataMember(Name="entityId", EmitDefaultValue=true)]
        public string EntityId { get; set; }

        /// <summary>
        /// Gets or Sets CloudDetailsName
        /// </summary>
        [DataMember(Name="cloudDetailsName", EmitDefaultValue=true)]
        public string CloudDetailsName { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("OriginDescription: [");
            sb.Append("EntityId: ").Append(EntityId).Append(", ");
            sb.Append("CloudDetailsName: ").Append(CloudDetailsName).Append(", ");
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
            return this.Equals(obj as OriginDescription);
        }

        /// <summary>
        /// Returns true if OriginDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of OriginDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OriginDescription other)
        {
            if (other == null)
                return false;

            return
                (
                    this.EntityId == other.EntityId ||
                    this.EntityId != null &&
                    this.EntityId.Equals(other.EntityId)
                ) &&
                (
                    this.CloudDetailsName == other.CloudDetailsName ||
                    this.CloudDetailsName != null &&
                    this.CloudDetailsName.Equals(other.CloudDetailsName)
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
                if (this.EntityId != null)
                    hash = hash * 59 + this.EntityId.GetHashCode();
                if (this.CloudDetailsName != null)
                    hash = hash * 59 + this.CloudDetailsName.GetHashCode();
                return hash;
            }
        }
    }
}
