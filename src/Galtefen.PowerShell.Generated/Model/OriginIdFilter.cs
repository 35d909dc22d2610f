using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Filter that selects entities by their origin (on-premises) id
    /// </summary>
    [DataContract]
    public class OriginIdFilter : Filter, IEquatable<OriginIdFilter>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OriginIdFilter" /> class.
        /// </summary>
        [JsonConstructor]
        public OriginIdFilter() { }

        /// <summary>
        /// Gets or Sets Ids
        /// </summary>
        [DataMember(Name="ids", EmitDefaultValue=true)]
        public List<EntityId> Ids { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("OriginIdFilter: [");
            if (Ids != null)
                sb.Append("Ids: ").Append(string.Join(", ", Ids)).Append(", ");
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
            return this.Equals(obj as OriginIdFilter);
        }

        /// <summary>
        /// Returns true if OriginIdFilter instances are equal
        /// </summary>
        /// <param name="other">Instance of OriginIdFilter to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OriginIdFilter other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.Ids == other.Ids ||
                    this.Ids != null &&
                    other.Ids != null &&
                    this.Ids.SequenceEqual(other.Ids)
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
                if (this.Ids != null)
                    foreach (var item in this.Ids)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }
    }
}
