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
    /// Object containing cloud extension description
    /// </summary>
    [DataContract]
    public class CloudExtensionDescription : IEquatable<CloudExtensionDescription>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudExtensionDescription" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudExtensionDescription()
        {
        }
        /// <summary>
        /// Gets or Sets StateInfo
        /// </summary>
        [DataMember(Name="stateInfo", EmitDefaultValue=true)]
        public CloudExtensionStateDescription StateInfo { get; set; }
        /// <summary>
        /// Gets or Sets CloudInfo
        /// </summary>
        [DataMember(Name="cloudInfo", EmitDefaultValue=true)]
        public CloudExtensionBase CloudInfo { get; set; }
        /// <summary>
        /// Gets or Sets OnPremInfo
        /// </summary>
        [DataMember(Name="onPremInfo", EmitDefaultValue=true)]
        public OriginDescription OnPremInfo { get; set; }
        /// <summary>
        /// Gets or Sets OperationLinks
        /// </summary>
        [DataMember(Name="operationLinks", EmitDefaultValue=true)]
        public List<OperationLink> OperationLinks { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Every field is appended with a trailing ", ", so the string is built field by field
            // and trimmed once at the end rather than testing for the last field.
            var sb = new StringBuilder();
            sb.Append("CloudExtensionDescription: [");
            sb.Append("StateInfo: ").Append(StateInfo).Append(", ");
            sb.Append("CloudInfo: ").Append(CloudInfo).Append(", ");
            sb.Append("OnPremInfo: ").Append(OnPremInfo).Append(", ");
            // A null OperationLinks list is left out of the text entirely, while null single
            // values still print their label with nothing after it.
            if (OperationLinks != null)
            {
                sb.Append("OperationLinks: ").Append(String.Join(", ", OperationLinks)).Append(", ");
            }
            // remove last , if exists
            if (sb.ToString().EndsWith(", "))
            {
                // Drops only the final separator; the closing bracket must be appended after this
                // or the check would never match.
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
            // A null or a different type casts to null, so Equals returns false for it rather than
            // throwing.
            return this.Equals(obj as CloudExtensionDescription);
        }

        /// <summary>
        /// Returns true if CloudExtensionDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudExtensionDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudExtensionDescription other)
        {
            if (other == null)
                return false;

            // Each member matches when both references are equal, including both null, or when
            // this side is non-null and Equals the other; the list is compared item by item in
            // order.
            return 
                (
                    this.StateInfo == other.StateInfo ||
                    this.StateInfo != null &&
                    this.StateInfo.Equals(other.StateInfo)
                ) && 
                (
                    this.CloudInfo == other.CloudInfo ||
                    this.CloudInfo != null &&
                    this.CloudInfo.Equals(other.CloudInfo)
                ) && 
                (
                    this.OnPremInfo == other.OnPremInfo ||
                    this.OnPremInfo != null &&
                    this.OnPremInfo.Equals(other.OnPremInfo)
                ) && 
                (
                    this.OperationLinks == other.OperationLinks ||
                    this.OperationLinks != null &&
                    other.OperationLinks != null &&
                    this.OperationLinks.SequenceEqual(other.OperationLinks)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps silently here; each non-null member shifts the running value by 59
            // before its own hash is added, so field order changes the result.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                if (this.StateInfo != null)
                    hash = hash * 59 + this.StateInfo.GetHashCode();
                if (this.CloudInfo != null)
                    hash = hash * 59 + this.CloudInfo.GetHashCode();
                if (this.OnPremInfo != null)
                    hash = hash * 59 + this.OnPremInfo.GetHashCode();
                if (this.OperationLinks != null)
                    foreach (var item in this.OperationLinks)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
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
            // No rules are checked, so validation always succeeds with no results.
            yield break;
        }
    }

}
