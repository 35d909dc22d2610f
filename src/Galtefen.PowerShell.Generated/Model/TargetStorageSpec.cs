using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Base class for cloud-specific target storage specs
    /// </summary>
    [DataContract]
    public abstract class TargetStorageSpec : IEquatable<TargetStorageSpec>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetStorageSpec" /> class.
        /// </summary>
        protected TargetStorageSpec() { }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("TargetStorageSpec: [");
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
            return this.Equals(obj as TargetStorageSpec);
        }

        /// <summary>
        /// Returns true if TargetStorageSpec instances are equal
        /// </summary>
        /// <param name="other">Instance of TargetStorageSpec to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TargetStorageSpec other)
        {
            // Instances of different subclasses are never equal, even when the base members match.
            if (other == null || other.GetType() != this.GetType())
                return false;

            return true;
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
                return hash;
            }
        }
    }
}
