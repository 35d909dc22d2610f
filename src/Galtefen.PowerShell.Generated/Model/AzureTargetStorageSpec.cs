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
    /// Azure specific Target Storage Spec
    /// </summary>
    [DataContract]
    public class AzureTargetStorageSpec : TargetStorageSpec, IEquatable<AzureTargetStorageSpec>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureTargetStorageSpec" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public AzureTargetStorageSpec() { }
        /// <summary>
        /// The name of storage account to create local storage in
        /// </summary>
        /// <value>The name of storage account to create local storage in</value>
        [DataMember(Name="storageAccount", EmitDefaultValue=true)]
        public string StorageAccount { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("AzureTargetStorageSpec: [");
            // A null StorageAccount yields "AzureTargetStorageSpec: [StorageAccount: ]" once the
            // trailing separator is trimmed.
            sb.Append("StorageAccount: ").Append(StorageAccount).Append(", ");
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
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Null or any object that is not an AzureTargetStorageSpec becomes null through the
            // cast and compares unequal.
            return Equals(obj as AzureTargetStorageSpec);
        }

        /// <summary>
        /// Returns true if AzureTargetStorageSpec instances are equal
        /// </summary>
        /// <param name="other">Instance of AzureTargetStorageSpec to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AzureTargetStorageSpec other) {
            if (other == null)
                return false;
                
            // Account names compare by ordinal string equality, and null matches only null.
            // Inherited fields are left to the base Equals.
            return base.Equals(other) && 
                (
                    this.StorageAccount == other.StorageAccount ||
                    this.StorageAccount != null &&
                    this.StorageAccount.Equals(other.StorageAccount)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // With StorageAccount null the hash is the bare seed 41. Otherwise it is 2419 plus the
            // string's hash, wrapping on overflow.
            int hash = 41;
            unchecked {
                if (this.StorageAccount != null)
                    hash = hash * 59 + this.StorageAccount.GetHashCode();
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
