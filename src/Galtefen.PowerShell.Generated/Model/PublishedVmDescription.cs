using System;
using System.Globalization;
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
    /// Published VM state. Adds target, node, owner, message and token fields to those inherited
    /// from VmStateDescription, and compares by value across both levels.
    /// </summary>
    [DataContract]
    public class PublishedVmDescription :  VmStateDescription, IEquatable<PublishedVmDescription>, IValidatableObject
    {
        /// <summary>
        /// Nullable so that an absent mode stays null instead of taking the enum's first value.
        /// With EmitDefaultValue=true, null is still written to JSON.
        /// </summary>
        [DataMember(Name="securityMode", EmitDefaultValue=true)]
        public SecurityMode? SecurityMode { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="PublishedVmDescription" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public PublishedVmDescription() { }
        /// <summary>
        /// Target VM genalized IQN on the edge instance side. This field is populated only when migrating the VM or when VM is running in EDGE_BOOSTED mode
        /// </summary>
        /// <value>Target VM genalized IQN on the edge instance side. This field is populated only when migrating the VM or when VM is running in EDGE_BOOSTED mode</value>
        [DataMember(Name="targetIqn", EmitDefaultValue=true)]
        public string TargetIqn { get; set; }

        /// <summary>
        /// Preferred edge instance IP address
        /// </summary>
        /// <value>Preferred edge instance IP address</value>
        [DataMember(Name="preferredNodeIp", EmitDefaultValue=true)]
        public string PreferredNodeIp { get; set; }

        /// <summary>
        /// Replica edge instance IP address. Can be null when used in Import.
        /// </summary>
        /// <value>Replica edge instance IP address. Can be null when used in Import.</value>
        [DataMember(Name="replicaNodeIp", EmitDefaultValue=true)]
        public string ReplicaNodeIp { get; set; }

        /// <summary>
        /// VMCenter VC instance VM ID
        /// </summary>
        /// <value>VMCenter VC instance VM ID</value>
        [DataMember(Name="ownerId", EmitDefaultValue=true)]
        public string OwnerId { get; set; }

        /// <summary>
        /// VMID of the cloud extension of the VM
        /// </summary>
        /// <value>VMID of the cloud extension of the VM</value>
        [DataMember(Name="creatorId", EmitDefaultValue=true)]
        public string CreatorId { get; set; }

        /// <summary>
        /// Last error message, none if last operation was successful
        /// </summary>
        /// <value>Last error message, none if last operation was successful</value>
        [DataMember(Name="errorMessage", EmitDefaultValue=true)]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Last message about task in progress on the VM
        /// </summary>
        /// <value>Last message about task in progress on the VM</value>
        [DataMember(Name="progressMessage", EmitDefaultValue=true)]
        public string ProgressMessage { get; set; }

        /// <summary>
        /// Security token related to this VM, equals VM TCP port.
        /// </summary>
        /// <value>Security token related to this VM, equals VM TCP port.</value>
        [DataMember(Name="securityToken", EmitDefaultValue=true)]
        public string SecurityToken { get; set; }

        /// <summary>
        /// Last sync timestamp of the VM's uncommitted changes. See &#x60;UncommittedWrites&#x60;. Can be null if VM has no uncommitted changes
        /// </summary>
        /// <value>Last sync timestamp of the VM&#39;s uncommitted changes. See &#x60;UncommittedWrites&#x60;. Can be null if VM has no uncommitted changes</value>
        [IgnoreDataMember]
        public DateTime? UncommittedWritesLastSync { get; set; }

        /// <summary>
        /// Used to serialize Json Dates. Not for human consumption.
        /// </summary>
        /// <value>Used to serialize Json Dates. Not for human consumption.</value>
        [DataMember(Name="uncommittedWritesLastSync")]
        private string UncommittedWritesLastSyncString {
            // Converts to UTC before formatting, so "K" always renders as "Z". A local 10:00 at
            // UTC+2 becomes "…T08:00:00.000Z". Null yields null, and the member is then written as
            // null.
            get {
                return UncommittedWritesLastSync == null ? null : TimeZoneInfo.ConvertTimeToUtc((DateTime)UncommittedWritesLastSync).ToString("yyyy-MM-dd'T'HH:mm:ss.fffK", DateTimeFormatInfo.InvariantInfo);
            }
            // Blank or whitespace input is ignored, and the previous value is kept rather than
            // cleared. Malformed text makes DateTime.Parse throw.
            set {
                if (!String.IsNullOrWhiteSpace(value)) {
                    // Parse keeps the offset information only as far as DateTime can hold it. A
                    // "Z" string is read back as local time, so the round trip changes the Kind.
                    UncommittedWritesLastSync = DateTime.Parse(value, DateTimeFormatInfo.InvariantInfo);
                }
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("PublishedVmDescription: [");
            sb.Append("CloudExtension: ").Append(CloudExtension).Append(", ");
            sb.Append("CloudInstanceState: ").Append(CloudInstanceState).Append(", ");
            sb.Append("PreferredEdgeNode: ").Append(PreferredEdgeNode).Append(", ");
            sb.Append("ActualEdgeNode: ").Append(ActualEdgeNode).Append(", ");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("MigrationState: ").Append(MigrationState).Append(", ");
            sb.Append("RunMode: ").Append(RunMode).Append(", ");
            sb.Append("State: ").Append(State).Append(", ");
            // A null ActiveTasks list is left out of the text entirely, not printed as empty. An
            // empty list prints the label with nothing after it.
            if (ActiveTasks != null) {
                sb.Append("ActiveTasks: ").Append(String.Join(", ", ActiveTasks)).Append(", ");
            }
            sb.Append("UncommittedWrites: ").Append(UncommittedWrites).Append(", ");
            sb.Append("UncommittedWritesLastSync: ").Append(UncommittedWritesLastSync).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            sb.Append("VmImporter: ").Append(VmImporter).Append(", ");
            sb.Append("VmExporter: ").Append(VmExporter).Append(", ");
            sb.Append("TargetIqn: ").Append(TargetIqn).Append(", ");
            sb.Append("PreferredNodeIp: ").Append(PreferredNodeIp).Append(", ");
            sb.Append("ReplicaNodeIp: ").Append(ReplicaNodeIp).Append(", ");
            sb.Append("OwnerId: ").Append(OwnerId).Append(", ");
            sb.Append("CreatorId: ").Append(CreatorId).Append(", ");
            sb.Append("ErrorMessage: ").Append(ErrorMessage).Append(", ");
            sb.Append("ProgressMessage: ").Append(ProgressMessage).Append(", ");
            sb.Append("SecurityToken: ").Append(SecurityToken).Append(", ");
            sb.Append("SecurityMode: ").Append(SecurityMode).Append(", ");
            // Removes the separator left after the last field. It always applies here, because the
            // last field is written unconditionally.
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
            return Equals(obj as PublishedVmDescription);
        }

        /// <summary>
        /// Returns true if PublishedVmDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of PublishedVmDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PublishedVmDescription other) {
            // Also covers Equals(object) calls with a different type, since "as" yields null for
            // those.
            if (other == null)
                return false;

            // Equality first requires that the inherited state fields match. After that, each
            // string is compared ordinally, and two nulls count as equal.
            return
                base.Equals(other) &&
                (
                    this.TargetIqn == other.TargetIqn ||
                    this.TargetIqn != null &&
                    this.TargetIqn.Equals(other.TargetIqn)
                ) &&
                (
                    this.PreferredNodeIp == other.PreferredNodeIp ||
                    this.PreferredNodeIp != null &&
                    this.PreferredNodeIp.Equals(other.PreferredNodeIp)
                ) &&
                (
                    this.ReplicaNodeIp == other.ReplicaNodeIp ||
                    this.ReplicaNodeIp != null &&
                    this.ReplicaNodeIp.Equals(other.ReplicaNodeIp)
                ) &&
                (
                    this.OwnerId == other.OwnerId ||
                    this.OwnerId != null &&
                    this.OwnerId.Equals(other.OwnerId)
                ) &&
                (
                    this.CreatorId == other.CreatorId ||
                    this.CreatorId != null &&
                    this.CreatorId.Equals(other.CreatorId)
                ) &&
                (
                    this.ErrorMessage == other.ErrorMessage ||
                    this.ErrorMessage != null &&
                    this.ErrorMessage.Equals(other.ErrorMessage)
                ) &&
                (
                    this.ProgressMessage == other.ProgressMessage ||
                    this.ProgressMessage != null &&
                    this.ProgressMessage.Equals(other.ProgressMessage)
                ) &&
                (
                    this.SecurityToken == other.SecurityToken ||
                    this.SecurityToken != null &&
                    this.SecurityToken.Equals(other.SecurityToken)
                ) &&
                (
                    this.SecurityMode == other.SecurityMode ||
                    this.SecurityMode != null &&
                    this.SecurityMode.Equals(other.SecurityMode)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // The hash covers only the fields declared here, not the inherited ones. Objects that
            // are equal therefore still hash equally, but objects differing only in base fields
            // collide.
            unchecked { // Overflow is fine, just wrap
                int hash = 41;
                // Fields that are null are skipped, not mixed in as zero. So objects whose
                // non-null fields are the same and in the same order give the same hash.
                if (TargetIqn != null)
                    hash = hash * 59 + this.TargetIqn.GetHashCode();
                if (PreferredNodeIp != null)
                    hash = hash * 59 + this.PreferredNodeIp.GetHashCode();
                if (ReplicaNodeIp != null)
                    hash = hash * 59 + this.ReplicaNodeIp.GetHashCode();
                if (OwnerId != null)
                    hash = hash * 59 + this.OwnerId.GetHashCode();
                if (CreatorId != null)
                    hash = hash * 59 + this.CreatorId.GetHashCode();
                if (ErrorMessage != null)
                    hash = hash * 59 + this.ErrorMessage.GetHashCode();
                if (ProgressMessage != null)
                    hash = hash * 59 + this.ProgressMessage.GetHashCode();
                if (SecurityToken != null)
                    hash = hash * 59 + this.SecurityToken.GetHashCode();
                if (SecurityMode != null)
                    hash = hash * 59 + this.SecurityMode.GetHashCode();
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
