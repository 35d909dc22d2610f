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
    /// Status of VM&#x27;s backend connection
    /// </summary>
    [DataContract]
    public class BackendStatus : IEquatable<BackendStatus>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BackendStatus" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public BackendStatus() { }
        
        /// <summary>
        /// Gets or Sets Connected
        /// </summary>
        [DataMember(Name="connected", EmitDefaultValue=true)]
        public bool? Connected { get; set; }

        /// <summary>
        /// Gets or Sets LaskKnownIpAddress
        /// </summary>
        [DataMember(Name="laskKnownIpAddress", EmitDefaultValue=true)]
        public string LaskKnownIpAddress { get; set; }

        /// <summary>
        /// Gets or Sets Nics
        /// </summary>
        [DataMember(Name="nics", EmitDefaultValue=true)]
        public List<NicConfig> Nics { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds "BackendStatus: [Connected: x, LaskKnownIpAddress: y, Nics: ...]"; the field
            // name is kept exactly as spelled in the JSON key "laskKnownIpAddress".
            var sb = new StringBuilder();
            sb.Append("BackendStatus: [");
            sb.Append("Connected: ").Append(Connected).Append(", ");
            sb.Append("LaskKnownIpAddress: ").Append(LaskKnownIpAddress).Append(", ");
            // Nics is left out of the text when null; an empty list still prints "Nics: " with
            // nothing after it.
            if (Nics != null)
            {
                sb.Append("Nics: ").Append(string.Join(", ", Nics)).Append(", ");
            }
            // Drops the trailing ", " left by the last appended field before the closing bracket
            // is added.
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
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Anything that is not a BackendStatus casts to null and so compares unequal.
            return this.Equals(obj as BackendStatus);
        }

        /// <summary>
        /// Returns true if BackendStatus instances are equal
        /// </summary>
        /// <param name="other">Instance of BackendStatus to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(BackendStatus other)
        {
            if (other == null)
                return false;

            // Each field matches when it is the same reference, both are null, or the values are
            // equal. Nics must also hold equal items in the same order, and a null list never
            // equals an empty one.
            return 
                (
                    this.Connected == other.Connected ||
                    this.Connected != null &&
                    this.Connected.Equals(other.Connected)
                ) && 
                (
                    this.LaskKnownIpAddress == other.LaskKnownIpAddress ||
                    this.LaskKnownIpAddress != null &&
                    this.LaskKnownIpAddress.Equals(other.LaskKnownIpAddress)
                ) && 
                (
                    this.Nics == other.Nics ||
                    this.Nics != null &&
                    other.Nics != null &&
                    this.Nics.SequenceEqual(other.Nics)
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
                // Starting value 41, with each non-null field folded in as hash * 59 + fieldHash;
                // an object with every field null hashes to 41.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Connected != null)
                    hash = hash * 59 + this.Connected.GetHashCode();
                if (this.LaskKnownIpAddress != null)
                    hash = hash * 59 + this.LaskKnownIpAddress.GetHashCode();
                // Nics contributes an item-by-item hash, not its list instance hash.
                if (this.Nics != null)
                    foreach (var item in this.Nics)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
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
