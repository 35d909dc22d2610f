using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Unique identifier for cloud extensions
    /// </summary>
    [DataContract]
    public class CloudExtensionId : EntityId, IEquatable<CloudExtensionId>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudExtensionId" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudExtensionId()
        {
        }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("CloudExtensionId: [");
            // Value comes from the base EntityId; it is the only field shown in the text.
            sb.Append("Value: ").Append(Value).Append(", ");
            // remove last , if exists
            if (sb.ToString().EndsWith(", "))
            {
                sb.Remove(sb.Length - 2, 2);
            }
            sb.Append("]");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as CloudExtensionId);
        }

        /// <summary>
        /// Returns true if CloudExtensionId instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudExtensionId to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudExtensionId other)
        {
            if (other == null)
                return false;

            // Equality rests entirely on the base EntityId comparison, as this type adds no fields
            // of its own.
            return 
                base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Every instance returns the same hash of 41, so hashed collections keyed by this
                // type fall back to Equals for every lookup.
                int hash = 41;
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // Validation yields nothing, so every instance passes.
            yield break;
        }
    }

}
