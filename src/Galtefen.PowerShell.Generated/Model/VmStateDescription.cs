using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Virtual machine state.
    /// </summary>
    [DataContract]
    public abstract class VmStateDescription :  IEquatable<VmStateDescription>, IValidatableObject
    {
        /// <summary>
        /// Cloud instance state.
        /// </summary>
        /// <value>Cloud instance state.</value>
        [DataMember(Name="cloudInstanceState", EmitDefaultValue=true)]
        public CloudInstanceState? CloudInstanceState { get; set; }

        /// <summary>
        /// Edge appliance node.
        /// </summary>
        /// <value>Edge appliance node.</value>
        [DataMember(Name="preferredEdgeNode", EmitDefaultValue=true)]
        public EdgeNode? PreferredEdgeNode { get; set; }
        /// <summary>
        /// Edge appliance node.
        /// </summary>
        /// <value>Edge appliance node.</value>
        [DataMember(Name="actualEdgeNode", EmitDefaultValue=true)]
        public EdgeNode? ActualEdgeNode { get; set; }

        /// <summary>
        /// Migration state.
        /// </summary>
        /// <value>Migration state.</value>
        [DataMember(Name="migrationState", EmitDefaultValue=true)]
        public MigrationState? MigrationState { get; set; }

        /// <summary>
        /// Gets or Sets RunMode
        /// </summary>
        [DataMember(Name="runMode", EmitDefaultValue=true)]
        public RunMode? RunMode { get; set; }

        /// <summary>
        /// Galtefen&#x27;s internal managed VM state.
        /// </summary>
        /// <value>Galtefen&#x27;s internal managed VM state.</value>
        [DataMember(Name="state", EmitDefaultValue=true)]
        public ManagedVmState? State { get; set; }

        /// <summary>
        /// Storage Provisioning of prespective of edge
        /// </summary>
        /// <value>Storage Provisioning of prespective of edge</value>
        [DataMember(Name="storagePolicy", EmitDefaultValue=true)]
        public StoragePolicy? StoragePolicy { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VmStateDescription" /> class.
        /// </summary>
        [JsonConstructor]
        public VmStateDescription()
        {
        }
        

        /// <summary>
        /// Cloud extension.
        /// </summary>
        /// <value>Cloud extension.</value>
        [DataMember(Name="cloudExtension", EmitDefaultValue=true)]
        public CloudExtensionId CloudExtension { get; set; }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=true)]
        public VmId Id { get; set; }
        /// <summary>
        /// List of tasks currently running on this VM
        /// </summary>
        /// <value>List of tasks currently running on this VM</value>
        [DataMember(Name="activeTasks", EmitDefaultValue=true)]
        public List<TaskId> ActiveTasks { get; set; }
        /// <summary>
        /// Amount of written bytes that were not yet migrated to edge storage (or live)
        /// </summary>
        /// <value>Amount of written bytes that were not yet migrated to edge storage (or live)</value>
        [DataMember(Name="uncommittedWrites", EmitDefaultValue=true)]
        public long? UncommittedWrites { get; set; }
        /// <summary>
        /// Gets or Sets VmImporter
        /// </summary>
        [DataMember(Name="vmImporter", EmitDefaultValue=true)]
        public VmImporter VmImporter { get; set; }

        /// <summary>
        /// Gets or Sets VmExporter
        /// </summary>
        [DataMember(Name="vmExporter", EmitDefaultValue=true)]
        public VmExporter VmExporter { get; set; }
        /// <summary>
        /// Time the &#x27;uncommittedWrites&#x27; was last updated
        /// </summary>
        /// <value>Time the &#x27;uncommittedWrites&#x27; was last updated</value>
        [IgnoreDataMember]
        public DateTime? UncommittedWritesLastSync { get; set; }
        /// <summary>
        /// Time the &#x27;uncommittedWrites&#x27; was last updated
        /// </summary>
        /// <value>Time the &#x27;uncommittedWrites&#x27; was last updated</value>
        [DataMember(Name="uncommittedWritesLastSync")]
        private string UncommittedWritesLastSyncString {
            get
            {
                if (!UncommittedWritesLastSync.HasValue)
                {
                    return null;
                }
                // A value of unspecified kind is treated as local time and shifted to UTC; a value
                // already marked UTC passes through unchanged. This keeps the JSON text in one
                // zone whatever kind the caller assigned.
                DateTime utcValue = TimeZoneInfo.ConvertTimeToUtc(UncommittedWritesLastSync.Value);
                // The K specifier writes "Z" for the UTC value, so the text carries its zone.
                // Milliseconds are always three digits, and any finer precision is dropped.
                return utcValue.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
            set
            {
                // A null, empty or whitespace-only string leaves the previous timestamp in place
                // rather than clearing it.
                if (!string.IsNullOrWhiteSpace(value))
                {
                     // A string ending in "Z" parses to local time, and the getter converts it
                     // back to UTC, so a value read and written again keeps the same instant. Text
                     // that does not parse throws FormatException.
                     UncommittedWritesLastSync = DateTime.Parse(value, System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("VmStateDescription: [");
            sb.Append("CloudExtension: ").Append(CloudExtension).Append(", ");
            sb.Append("CloudInstanceState: ").Append(this.CloudInstanceState).Append(", ");
            sb.Append("PreferredEdgeNode: ").Append(PreferredEdgeNode).Append(", ");
            sb.Append("ActualEdgeNode: ").Append(ActualEdgeNode).Append(", ");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("MigrationState: ").Append(this.MigrationState).Append(", ");
            sb.Append("RunMode: ").Append(this.RunMode).Append(", ");
            sb.Append("State: ").Append(State).Append(", ");
            // When ActiveTasks is null, the whole label is left out rather than printed empty.
            // Other null fields still print their label with an empty value.
            if (ActiveTasks != null) {
                // Task ids are listed with the same ", " separator as the fields, so the text
                // cannot tell where the list ends.
                sb.Append("ActiveTasks: ").Append(string.Join(", ", ActiveTasks)).Append(", ");
            }
            sb.Append("UncommittedWrites: ").Append(UncommittedWrites).Append(", ");
            sb.Append("UncommittedWritesLastSync: ").Append(UncommittedWritesLastSync).Append(", ");
            sb.Append("StoragePolicy: ").Append(this.StoragePolicy).Append(", ");
            sb.Append("VmImporter: ").Append(this.VmImporter).Append(", ");
            sb.Append("VmExporter: ").Append(this.VmExporter).Append(", ");
            // The last field always appends ", ", so this trim always runs and removes the
            // trailing separator before the closing bracket.
            if (sb.ToString().EndsWith(", "))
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
            // Json.NET honours the DataContract and DataMember attributes. Names therefore follow
            // the DataMember names, the private string property is written as
            // "uncommittedWritesLastSync", and the DateTime property marked IgnoreDataMember is
            // left out. With EmitDefaultValue=true, unset members are written as null rather than
            // omitted.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a VmStateDescription becomes null here, so the comparison
            // returns false.
            return this.Equals(obj as VmStateDescription);
        }

        /// <summary>
        /// Returns true if VmStateDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of VmStateDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VmStateDescription other)
        {
            if (other == null)
            {
                return false;
            }
            
            // UncommittedWritesLastSync is not compared, so two descriptions that differ only in
            // that time are equal. Each field passes when both sides are null or equal.
            // ActiveTasks must match element by element in the same order.
            return 
                (
                    this.CloudExtension == other.CloudExtension ||
                    this.CloudExtension != null &&
                    this.CloudExtension.Equals(other.CloudExtension)
                ) && 
                (
                    this.CloudInstanceState == other.CloudInstanceState ||
                    this.CloudInstanceState != null &&
                    this.CloudInstanceState.Equals(other.CloudInstanceState)
                ) && 
                (
                    this.PreferredEdgeNode == other.PreferredEdgeNode ||
                    this.PreferredEdgeNode != null &&
                    this.PreferredEdgeNode.Equals(other.PreferredEdgeNode)
                ) && 
                (
                    this.ActualEdgeNode == other.ActualEdgeNode ||
                    this.ActualEdgeNode != null &&
                    this.ActualEdgeNode.Equals(other.ActualEdgeNode)
                ) && 
                (
                    this.Id == other.Id ||
                    this.Id != null &&
                    this.Id.Equals(other.Id)
                ) && 
                (
                    this.MigrationState == other.MigrationState ||
                    this.MigrationState != null &&
                    this.MigrationState.Equals(other.MigrationState)
                ) && 
                (
                    this.RunMode == other.RunMode ||
                    this.RunMode != null &&
                    this.RunMode.Equals(other.RunMode)
                ) && 
                (
                    this.State == other.State ||
                    this.State != null &&
                    this.State.Equals(other.State)
                ) && 
                (
                    this.ActiveTasks == other.ActiveTasks ||
                    this.ActiveTasks != null &&
                    other.ActiveTasks != null &&
                    this.ActiveTasks.SequenceEqual(other.ActiveTasks)
                ) && 
                (
                    this.UncommittedWrites == other.UncommittedWrites ||
                    this.UncommittedWrites != null &&
                    this.UncommittedWrites.Equals(other.UncommittedWrites)
                ) && 
                (
                    this.StoragePolicy == other.StoragePolicy ||
                    this.StoragePolicy != null &&
                    this.StoragePolicy.Equals(other.StoragePolicy)
                ) && 
                (
                    this.VmImporter == other.VmImporter ||
                    this.VmImporter != null &&
                    this.VmImporter.Equals(other.VmImporter)
                ) && 
                (
                    this.VmExporter == other.VmExporter ||
                    this.VmExporter != null &&
                    this.VmExporter.Equals(other.VmExporter)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Arithmetic wraps silently even if the project is built with overflow checking, so a
            // large hash can never throw.
            unchecked // Overflow is fine, just wrap
            {
                // Each non-null field folds in as hash * 59 + fieldHash, and null fields are
                // skipped. For example, with only Id set and Id hashing to 7, the result is 41 *
                // 59 + 7 = 2426.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (this.CloudExtension != null)
                    hashCode = hashCode * 59 + this.CloudExtension.GetHashCode();
                // As in Equals, UncommittedWritesLastSync takes no part in the hash, so the two
                // stay consistent on that field.
                if (this.CloudInstanceState != null)
                    hashCode = hashCode * 59 + this.CloudInstanceState.GetHashCode();
                if (this.PreferredEdgeNode != null)
                    hashCode = hashCode * 59 + this.PreferredEdgeNode.GetHashCode();
                if (this.ActualEdgeNode != null)
                    hashCode = hashCode * 59 + this.ActualEdgeNode.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.MigrationState != null)
                    hashCode = hashCode * 59 + this.MigrationState.GetHashCode();
                if (this.RunMode != null)
                    hashCode = hashCode * 59 + this.RunMode.GetHashCode();
                if (this.State != null)
                    hashCode = hashCode * 59 + this.State.GetHashCode();
                if (this.ActiveTasks != null)
                    foreach (var item in this.ActiveTasks)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.UncommittedWrites != null)
                    hashCode = hashCode * 59 + this.UncommittedWrites.GetHashCode();
                if (this.StoragePolicy != null)
                    hashCode = hashCode * 59 + this.StoragePolicy.GetHashCode();
                if (this.VmImporter != null)
                    hashCode = hashCode * 59 + this.VmImporter.GetHashCode();
                if (this.VmExporter != null)
                    hashCode = hashCode * 59 + this.VmExporter.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
