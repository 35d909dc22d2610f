using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// AWS specific Target Storage Spec
    /// </summary>
    [DataContract]
    public class AwsTargetStorageSpec : TargetStorageSpec, IEquatable<AwsTargetStorageSpec>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AwsTargetStorageSpec" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public AwsTargetStorageSpec() {
            // Starts as false, not null, so a freshly built spec serializes "isEbsEncryption":
            // false unless the caller assigns null.
            this.IsEbsEncryption = false;
        }
        /// <summary>
        /// Type of ultraspeed EBS to use for target storage
        /// </summary>
        /// <value>Type of ultraspeed EBS to use for target storage</value>
        [DataMember(Name="storageType", EmitDefaultValue=true)]
        public string StorageType { get; set; }

        /// <summary>
        /// Specifies whether EBS volumes attached to instance will be encrypted
        /// </summary>
        /// <value>Specifies whether EBS volumes attached to instance will be encrypted</value>
        [DataMember(Name="isEbsEncryption", EmitDefaultValue=true)]
        public bool? IsEbsEncryption { get; set; }

        /// <summary>
        /// Specify the KMS key ARN to use for encryption or `default` to use a provided key
        /// </summary>
        /// <value>Specify the KMS key ARN to use for encryption or `default` to use a provided key</value>
        [DataMember(Name="ebsEncryptionKeyArgument", EmitDefaultValue=true)]
        public string EbsEncryptionKeyArgument { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("AwsTargetStorageSpec: [");
            sb.Append("StorageType: ").Append(StorageType).Append(", ");
            // A null IsEbsEncryption prints nothing after the label, while false prints "False".
            sb.Append("IsEbsEncryption: ").Append(IsEbsEncryption).Append(", ");
            sb.Append("EbsEncryptionKeyArgument: ").Append(EbsEncryptionKeyArgument).Append(", ");
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // Indented output with properties named by their DataMember names. Null members are
            // written as null rather than dropped.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            return Equals(obj as AwsTargetStorageSpec);
        }

        /// <summary>
        /// Returns true if AwsTargetStorageSpec instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsTargetStorageSpec to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsTargetStorageSpec other) {
            if (other == null)
                return false;
                
            // Each field matches when both sides are null or both hold equal values. A null on
            // only one side makes the specs unequal. Inherited fields are left to the base Equals.
            return base.Equals(other) && 
                (
                    this.StorageType == other.StorageType ||
                    this.StorageType != null &&
                    this.StorageType.Equals(other.StorageType)
                ) && 
                (
                    this.IsEbsEncryption == other.IsEbsEncryption ||
                    this.IsEbsEncryption != null &&
                    this.IsEbsEncryption.Equals(other.IsEbsEncryption)
                ) && 
                (
                    this.EbsEncryptionKeyArgument == other.EbsEncryptionKeyArgument ||
                    this.EbsEncryptionKeyArgument != null &&
                    this.EbsEncryptionKeyArgument.Equals(other.EbsEncryptionKeyArgument)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Seed 41 and multiplier 59. The unchecked block lets the product wrap instead of
            // throwing. Example: StorageType hashing to 1 with the other two null gives 41 * 59 +
            // 1 = 2420.
            int hash = 41;
            unchecked {
                if (this.StorageType != null)
                    hash = hash * 59 + this.StorageType.GetHashCode();
                // Null adds nothing, but false hashes to 0 and still multiplies. A spec with only
                // IsEbsEncryption = false gives 2419, and one with it null gives 41.
                if (this.IsEbsEncryption != null)
                    hash = hash * 59 + this.IsEbsEncryption.GetHashCode();
                if (this.EbsEncryptionKeyArgument != null)
                    hash = hash * 59 + this.EbsEncryptionKeyArgument.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // No rules are checked, so the sequence is always empty.
            yield break;
        }
    }

}
