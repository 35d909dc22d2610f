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
    /// AwsCredentials
    /// </summary>
    [DataContract]
    public class AwsCredentials :  CloudCredentials, IEquatable<AwsCredentials>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AwsCredentials() { }
        #endregion
        /// <summary>
        /// Gets or Sets Region
        /// </summary>
        [DataMember(Name="region", EmitDefaultValue=true)]
        public string Region { get; set; }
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
            // Only Region and AccessKey are printed. Inherited CloudCredentials members are not
            // part of this text.
            var sb = new StringBuilder();
            sb.Append("AwsCredentials: [");
            sb.Append("Region: ").Append(Region).Append(", ");
            // AccessKey is written into the text just as it is stored.
            sb.Append("AccessKey: ").Append(AccessKey).Append(", ");
            // This is always true because AccessKey is always appended along with its separator.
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
            // Serialization includes AccessKey under "accessKey", even when its value is null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // An object of any other type, or null, gives false through the cast.
            return this.Equals(obj as AwsCredentials);
        }

        /// <summary>
        /// Returns true if AwsCredentials instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsCredentials to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsCredentials other)
        {
            if (other == null)
                return false;

            // Both the inherited fields and the two local strings must match. The string
            // comparisons are ordinal and case-sensitive.
            return base.Equals(other) && 
                (
                    this.Region == other.Region ||
                    this.Region != null &&
                    this.Region.Equals(other.Region)
                ) && 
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
                // With Region and AccessKey both null the hash is 41. With only Region set it is
                // 2419 + the Region hash.
                int hash = 41;
                if (this.Region != null)
                    hash = hash * 59 + this.Region.GetHashCode();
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
            // Validation accepts any instance, including one with no key or region.
            yield break;
        }
    }
}
