using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Storage client information of a published VM
    /// </summary>
    [DataContract]
    public class StorageClientInfo : IEquatable<StorageClientInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StorageClientInfo" /> class.
        /// </summary>
        [JsonConstructor]
        public StorageClientInfo() { }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("StorageClientInfo: [");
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
            return this.Equals(obj as StorageClientInfo);
        }

        /// <summary>
        /// Returns true if StorageClientInfo instances are equal
        /// </summary>
        /// <param name="other">Instance of StorageClientInfo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(StorageClientInfo other)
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
