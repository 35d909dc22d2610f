using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Base class for cloud credentials
    /// </summary>
    [DataContract]
    public abstract class CloudCredentials : IEquatable<CloudCredentials>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudCredentials" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudCredentials() { }
        /// <summary>
        /// Gets or Sets Secret
        /// </summary>
        [DataMember(Name="secret", EmitDefaultValue=true)]
        public string Secret { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Only the type name is printed; Secret is never written into the text form.
            var sb = new StringBuilder();
            sb.Append("CloudCredentials: [");
            // No field is appended, so this check never matches and the result is always
            // "CloudCredentials: []".
            if(sb.ToString().EndsWith(", "))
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
            // Unlike ToString, the JSON output includes the Secret member.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Derived credential types all pass the cast, so instances of different subclasses
            // with the same Secret compare equal.
            return this.Equals(obj as CloudCredentials);
        }

        /// <summary>
        /// Returns true if CloudCredentials instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudCredentials to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudCredentials other)
        {
            if (other == null)
                return false;

            // Only Secret is compared; when both are null the objects are equal.
            return 
                (
                    this.Secret == other.Secret ||
                    this.Secret != null &&
                    this.Secret.Equals(other.Secret)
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
                // With a null Secret the hash stays at 41; otherwise it is 41 * 59 + the Secret's
                // hash.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Secret != null)
                    hash = hash * 59 + this.Secret.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // No checks are made, so validation always succeeds.
            yield break;
        }
    }
}
