using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Base class for entity identifiers (VM, cloud extension, task, credentials)
    /// </summary>
    [DataContract]
    public abstract class EntityId : IEquatable<EntityId>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityId" /> class.
        /// </summary>
        protected EntityId() { }

        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        [DataMember(Name="value", EmitDefaultValue=true)]
        public string Value { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("EntityId: [");
            sb.Append("Value: ").Append(Value).Append(", ");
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
            return this.Equals(obj as EntityId);
        }

        /// <summary>
        /// Returns true if EntityId instances are equal
        /// </summary>
        /// <param name="other">Instance of EntityId to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(EntityId other)
        {
            // Instances of different subclasses are never equal, even when the base members match.
            if (other == null || other.GetType() != this.GetType())
                return false;

            return
                (
                    this.Value == other.Value ||
                    this.Value != null &&
                    this.Value.Equals(other.Value)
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
                if (this.Value != null)
                    hash = hash * 59 + this.Value.GetHashCode();
                return hash;
            }
        }
    }
}
