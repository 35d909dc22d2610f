using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using RestSharp;


namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// AwsCredentialsDescription
    /// </summary>
    [DataContract]
    public class AwsCredentialsDescription :  CredentialsDescription, IEquatable<AwsCredentialsDescription>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AwsCredentialsDescription() { }
        #endregion
        /// <summary>
        /// Gets or Sets AccessKey
        /// </summary>
        [DataMember(Name="accessKey", EmitDefaultValue=true)]
        public string AccessKey { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Id, CloudProvider and OperationLinks come from CredentialsDescription and are
            // printed before AccessKey.
            var sb = new StringBuilder();
            sb.Append("AwsCredentialsDescription: [");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("CloudProvider: ").Append(CloudProvider).Append(", ");
            // OperationLinks is only printed when non-null, and its items are joined with ", ".
            if(OperationLinks != null)
                sb.Append("OperationLinks: ").Append(String.Join(", ", OperationLinks)).Append(", ");
            sb.Append("AccessKey: ").Append(AccessKey).Append(", ");
            // AccessKey is always written last, so there is always a separator here to trim.
            if(sb.ToString().EndsWith(", "))
            {
                sb.Remove(sb.Length - 2, 2);
            }
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // The JSON includes the inherited members along with "accessKey".
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A null argument or one of another type compares unequal.
            return this.Equals(obj as AwsCredentialsDescription);
        }

        /// <summary>
        /// Returns true if AwsCredentialsDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsCredentialsDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsCredentialsDescription other)
        {
            if (other == null)
                return false;

            // The base fields are compared first, and AccessKey is compared by value only if they
            // match.
            return base.Equals(other) && 
                (
                    this.AccessKey == other.AccessKey ||
                    this.AccessKey != null &&
                    this.AccessKey.Equals(other.AccessKey)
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
                // Only AccessKey feeds the hash, so two descriptions with the same key share a
                // hash.
                int hash = 41;
                if (this.AccessKey != null)
                    hash = hash * 59 + this.AccessKey.GetHashCode();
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
            // No validation rules apply here.
            yield break;
        }
    }
}
