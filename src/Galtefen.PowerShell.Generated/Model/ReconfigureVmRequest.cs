using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Reconfigure VM request base type
    /// </summary>
    [DataContract]
    public abstract class ReconfigureVmRequest :  IEquatable<ReconfigureVmRequest>, IValidatableObject
    {
        /// <summary>
        /// Nullable, so an unset storage policy is serialized as JSON null rather than as the
        /// enum's first value.
        /// </summary>
        [DataMember(Name="storagePolicy", EmitDefaultValue=true)]
        public StoragePolicy? StoragePolicy { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReconfigureVmRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public ReconfigureVmRequest() { }
        /// <summary>
        /// Gets or Sets InstanceType
        /// </summary>
        [DataMember(Name="instanceType", EmitDefaultValue=true)]
        public string InstanceType { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Abstract base class. Derived request types get this label unless they override the
            // method.
            var sb = new StringBuilder();
            sb.Append("ReconfigureVmRequest: [");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            if (sb.ToString().EndsWith(", ")) {
                sb.Remove(sb.Length - 2, 2);
            }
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
            // Any object that is not a ReconfigureVmRequest converts to null and compares unequal.
            return Equals(obj as ReconfigureVmRequest);
        }

        /// <summary>
        /// Returns true if ReconfigureVmRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of ReconfigureVmRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReconfigureVmRequest other) {
            // A null argument is unequal.
            if (other == null)
                return false;

            // Only InstanceType and StoragePolicy are compared. Fields added by derived types are
            // ignored unless those types extend this method.
            return
                (
                    this.InstanceType == other.InstanceType ||
                    this.InstanceType != null &&
                    this.InstanceType.Equals(other.InstanceType)
                ) &&
                (
                    this.StoragePolicy == other.StoragePolicy ||
                    this.StoragePolicy != null &&
                    this.StoragePolicy.Equals(other.StoragePolicy)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Starts at 41 and folds in each non-null field with multiplier 59.
            unchecked { // Overflow is fine, just wrap
                int hash = 41;
                if (InstanceType != null)
                    hash = hash * 59 + this.InstanceType.GetHashCode();
                if (StoragePolicy != null)
                    hash = hash * 59 + this.StoragePolicy.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // There are no checks, so validation always succeeds.
            yield break;
        }
    }

}
