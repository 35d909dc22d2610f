using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// EBS volume attached to an AWS instance
    /// </summary>
    [DataContract]
    public class EbsVolume : IEquatable<EbsVolume>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EbsVolume" /> class.
        /// </summary>
        [JsonConstructor]
        public EbsVolume() { }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("EbsVolume: [");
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
            return this.Equals(obj as EbsVolume);
        }

        /// <summary>
        /// Returns true if EbsVolume instances are equal
        /// </summary>
        /// <param name="other">Instance of EbsVolume to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(EbsVolume other)
        {
            if (other == null)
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
