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
    /// Request to publish (start boosting or run in place) a VM.
    /// </summary>
    [DataContract]
    public class PublishVmRequest :  IEquatable<PublishVmRequest>, IValidatableObject
    {
        /// <summary>
        /// Nullable, so an unset access mode is sent as JSON null rather than as the enum's first
        /// value.
        /// </summary>
        [DataMember(Name="vmDataAccessMode", EmitDefaultValue=true)]
        public VmDataAccessMode? VmDataAccessMode { get; set; }
        /// <summary>
        /// Nullable for the same reason: an unset run mode is serialized as null.
        /// </summary>
        [DataMember(Name="runMode", EmitDefaultValue=true)]
        public RunMode? RunMode { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PublishVmRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public PublishVmRequest() { }
        /// <summary>
        /// Source VM ID. Can be vSphere ID, publish ID or cloud instance ID. Required parameter.
        /// </summary>
        /// <value>Source VM ID. Can be vSphere ID, publish ID or cloud instance ID. Required parameter.</value>
        [DataMember(Name="sourceVmId", EmitDefaultValue=true)]
        public string SourceVmId { get; set; }

        /// <summary>
        /// Instance administrative user ID of the VM to publish. Optional.
        /// </summary>
        /// <value>Instance administrative user ID of the VM to publish. Optional.</value>
        [DataMember(Name="ownerId", EmitDefaultValue=true)]
        public string OwnerId { get; set; }

        /// <summary>
        /// Both Equals and GetHashCode depend on StorageClientInfo's own equality and hashing.
        /// </summary>
        [DataMember(Name="storageClientInfo", EmitDefaultValue=true)]
        public StorageClientInfo StorageClientInfo { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("PublishVmRequest: [");
            sb.Append("SourceVmId: ").Append(SourceVmId).Append(", ");
            sb.Append("OwnerId: ").Append(OwnerId).Append(", ");
            sb.Append("VmDataAccessMode: ").Append(VmDataAccessMode).Append(", ");
            sb.Append("RunMode: ").Append(RunMode).Append(", ");
            sb.Append("StorageClientInfo: ").Append(StorageClientInfo).Append(", ");
            // Strips the trailing ", " left by the last field before the closing bracket.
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
            return Equals(obj as PublishVmRequest);
        }

        /// <summary>
        /// Returns true if PublishVmRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of PublishVmRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PublishVmRequest other) {
            if (other == null)
                return false;

            // SourceVmId takes part in equality like every other field, even though nothing here
            // enforces that it is set.
            return
                (
                    this.SourceVmId == other.SourceVmId ||
                    this.SourceVmId != null &&
                    this.SourceVmId.Equals(other.SourceVmId)
                ) &&
                (
                    this.OwnerId == other.OwnerId ||
                    this.OwnerId != null &&
                    this.OwnerId.Equals(other.OwnerId)
                ) &&
                (
                    this.VmDataAccessMode == other.VmDataAccessMode ||
                    this.VmDataAccessMode != null &&
                    this.VmDataAccessMode.Equals(other.VmDataAccessMode)
                ) &&
                (
                    this.RunMode == other.RunMode ||
                    this.RunMode != null &&
                    this.RunMode.Equals(other.RunMode)
                ) &&
                (
                    this.StorageClientInfo == other.StorageClientInfo ||
                    this.StorageClientInfo != null &&
                    this.StorageClientInfo.Equals(other.StorageClientInfo)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Starts at 41 and folds in each non-null field with multiplier 59. With wraparound,
            // for example, 41*59 + h1.
            unchecked { // Overflow is fine, just wrap
                int hash = 41;
                // Null fields are skipped, so a request where only one field is set hashes to
                // 41*59 + that field's hash.
                if (SourceVmId != null)
                    hash = hash * 59 + this.SourceVmId.GetHashCode();
                if (OwnerId != null)
                    hash = hash * 59 + this.OwnerId.GetHashCode();
                if (VmDataAccessMode != null)
                    hash = hash * 59 + this.VmDataAccessMode.GetHashCode();
                if (RunMode != null)
                    hash = hash * 59 + this.RunMode.GetHashCode();
                if (StorageClientInfo != null)
                    hash = hash * 59 + this.StorageClientInfo.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // Nothing is validated here, including SourceVmId, which the documentation calls
            // required.
            yield break;
        }
    }

}
