using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using Galtefen.PowerShell.Generated.Client;


namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Extended VM state description.
    /// </summary>
    [DataContract]
    public class VmInstanceStateDescription : VmStateDescription, IEquatable<VmInstanceStateDescription>, IValidatableObject
    { 


        /// <summary>
        /// Gets or Sets UncommittedWritesLastSync
        /// </summary>
        [DataMember(Name="uncommittedWritesLastSync")]
        private string UncommittedWritesLastSyncString {
            get {
                // When there is no value, null is returned so the data member carries no
                // timestamp.
                if (!UncommittedWritesLastSync.HasValue) {
                    return null;
                }
                // A value of kind Unspecified is treated as local time here, while a Utc value
                // passes through unchanged.
                var utc = TimeZoneInfo.ConvertTimeToUtc(UncommittedWritesLastSync.Value);
                // The output is formatted with invariant culture, milliseconds and the "K"
                // specifier. A UTC value ends in "Z", for example "2020-01-02T03:04:05.678Z".
                return utc.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
            set {
				// A blank or whitespace string leaves the current value untouched rather than
				// clearing it to null.
				if (!String.IsNullOrWhiteSpace(value)) {
                    // Parsing uses invariant culture, and a string that cannot be parsed throws a
                    // FormatException. A "Z" suffix is converted to local time by DateTime.Parse.
                    UncommittedWritesLastSync = DateTime.Parse(value, System.Globalization.DateTimeFormatInfo.InvariantInfo);
				}

            }
        }

        /// <summary>
        /// Gets or Sets UncommittedWritesLastSync
        /// </summary>
        [IgnoreDataMember]
        public DateTime? UncommittedWritesLastSync { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="VmInstanceStateDescription" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public VmInstanceStateDescription() : base()
        {
            
        }
        
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("VmInstanceStateDescription: [");
            sb.Append("CloudExtension: ").Append(CloudExtension).Append(", ");
            sb.Append("CloudInstanceState: ").Append(CloudInstanceState).Append(", ");
            sb.Append("PreferredEdgeNode: ").Append(PreferredEdgeNode).Append(", ");
            sb.Append("ActualEdgeNode: ").Append(ActualEdgeNode).Append(", ");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("MigrationState: ").Append(MigrationState).Append(", ");
            sb.Append("RunMode: ").Append(RunMode).Append(", ");
            sb.Append("State: ").Append(State).Append(", ");
            // ActiveTasks is printed only when non-null, with its items joined by ", ". An empty
            // list prints the label with nothing after it.
            if (ActiveTasks != null) {
                sb.Append("ActiveTasks: ").Append(String.Join(", ", ActiveTasks)).Append(", ");
            }
            sb.Append("UncommittedWrites: ").Append(UncommittedWrites).Append(", ");
            // The timestamp is printed in the current culture's default date format, not the ISO
            // form used for the data member.
            sb.Append("UncommittedWritesLastSync: ").Append(UncommittedWritesLastSync).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            sb.Append("VmImporter: ").Append(VmImporter).Append(", ");
            sb.Append("VmExporter: ").Append(VmExporter).Append(", ");
            // Only the final ", " is removed, so the list ends cleanly before "]".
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
            return Equals(obj as VmInstanceStateDescription);
        }

        /// <summary>
        /// Returns true if VmInstanceStateDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of VmInstanceStateDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VmInstanceStateDescription other)
        {
            if (other == null)
                return false;

            // The base fields are compared first, then UncommittedWritesLastSync.
            return 
                base.Equals(other) && 
                this.UncommittedWritesLastSync == other.UncommittedWritesLastSync;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The constant hash stays consistent with equality, but every instance collides.
            unchecked // Overflow is fine, just wrap
                {
                    int hash = 41;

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
            // No checks are run, so validation always yields nothing.
            yield break;
         }
    }
}
