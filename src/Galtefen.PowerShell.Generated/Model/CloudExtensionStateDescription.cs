using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Object containing state description of cloud extension
    /// </summary>
    [DataContract]
    public class CloudExtensionStateDescription : IEquatable<CloudExtensionStateDescription>, IValidatableObject
    {
        /// <summary>
        /// Or state of cloud extension
        /// </summary>
        /// <value>Or state of cloud extension</value>
        [DataMember(Name="cloudProvider", EmitDefaultValue=true)]
        public CloudProvider? CloudProvider { get; set; }
        /// <summary>
        /// Registration state of cloud extension
        /// </summary>
        /// <value>Registration state of cloud extension</value>
        [DataMember(Name="state", EmitDefaultValue=true)]
        public CloudExtensionState? State { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudExtensionStateDescription" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudExtensionStateDescription()
        {
        }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=true)]
        public CloudExtensionId Id { get; set; }
        /// <summary>
        /// Cloud extension display name
        /// </summary>
        /// <value>Cloud extension display name</value>
        [DataMember(Name="name", EmitDefaultValue=true)]
        public string Name { get; set; }
        /// <summary>
        /// Cloud extension UUID
        /// </summary>
        /// <value>Cloud extension UUID</value>
        [DataMember(Name="uuid", EmitDefaultValue=true)]
        public Guid? Uuid { get; set; }
        /// <summary>
        /// Gets or Sets CurrentTask
        /// </summary>
        [DataMember(Name="currentTask", EmitDefaultValue=true)]
        public TaskId CurrentTask { get; set; }
        /// <summary>
        /// List of recent health check results
        /// </summary>
        /// <value>List of recent health check results</value>
        [DataMember(Name="healthChecks", EmitDefaultValue=true)]
        public List<HealthCheckResultDetails> HealthChecks { get; set; }
        /// <summary>
        /// Time when cloud extension was seen running (last heartbeat)
        /// </summary>
        /// <value>Time when cloud extension was seen running (last heartbeat)</value>
        [IgnoreDataMember]
        public DateTime? LastTimeSeenActive { get; set; }
        /// <summary>
        /// LastTimeSeenActive as a UTC string for serialization
        /// </summary>
        [DataMember(Name="lastTimeSeenActive")]
        private string LastTimeSeenActiveString
        {
            get
            {
                // An unset time serializes as null rather than as a default date.
                if (!LastTimeSeenActive.HasValue)
                {
                    return null;
                }
                // The local value is turned into UTC first, so the written string always carries a
                // UTC marker from the K specifier, for example 2020-01-02T03:04:05.000Z.
                var utcTime = TimeZoneInfo.ConvertTimeToUtc(LastTimeSeenActive.Value);
                // The invariant culture keeps digits and separators fixed whatever the machine's
                // regional settings are.
                return utcTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK", DateTimeFormatInfo.InvariantInfo);
            }
            set
            {
                // Null, empty or whitespace input leaves LastTimeSeenActive unchanged rather than
                // clearing it.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Parse throws a FormatException for text that is not a date, which stops
                    // deserialization of the whole object.
                    LastTimeSeenActive = DateTime.Parse(value, DateTimeFormatInfo.InvariantInfo);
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
            sb.Append("CloudExtensionStateDescription: [");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("Name: ").Append(Name).Append(", ");
            sb.Append("Uuid: ").Append(Uuid).Append(", ");
            sb.Append("CloudProvider: ").Append(CloudProvider).Append(", ");
            sb.Append("CurrentTask: ").Append(CurrentTask).Append(", ");
            if (HealthChecks != null)
            {
                sb.Append("HealthChecks: ").Append(String.Join(", ", HealthChecks)).Append(", ");
            }
            // LastTimeSeenActive is printed here but takes no part in Equals or GetHashCode below,
            // so two instances differing only in that time compare equal.
            sb.Append("LastTimeSeenActive: ").Append(LastTimeSeenActive).Append(", ");
            sb.Append("State: ").Append(State).Append(", ");
            // remove last , if exists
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
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as CloudExtensionStateDescription);
        }

        /// <summary>
        /// Returns true if CloudExtensionStateDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudExtensionStateDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudExtensionStateDescription other)
        {
            if (other == null)
                return false;

            // Nullable members such as Uuid, CloudProvider and State compare by value, so two
            // unset values count as equal.
            return 
                (
                    this.Id == other.Id ||
                    this.Id != null &&
                    this.Id.Equals(other.Id)
                ) && 
                (
                    this.Name == other.Name ||
                    this.Name != null &&
                    this.Name.Equals(other.Name)
                ) && 
                (
                    this.Uuid == other.Uuid ||
                    this.Uuid != null &&
                    this.Uuid.Equals(other.Uuid)
                ) && 
                (
                    this.CloudProvider == other.CloudProvider ||
                    this.CloudProvider != null &&
                    this.CloudProvider.Equals(other.CloudProvider)
                ) && 
                (
                    this.CurrentTask == other.CurrentTask ||
                    this.CurrentTask != null &&
                    this.CurrentTask.Equals(other.CurrentTask)
                ) && 
                (
                    this.HealthChecks == other.HealthChecks ||
                    this.HealthChecks != null &&
                    other.HealthChecks != null &&
                    this.HealthChecks.SequenceEqual(other.HealthChecks)
                ) && 
                (
                    this.State == other.State ||
                    this.State != null &&
                    this.State.Equals(other.State)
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
                int hash = 41;
                if (this.Id != null)
                    hash = hash * 59 + this.Id.GetHashCode();
                if (this.Name != null)
                    hash = hash * 59 + this.Name.GetHashCode();
                if (this.Uuid != null)
                    hash = hash * 59 + this.Uuid.GetHashCode();
                if (this.CloudProvider != null)
                    hash = hash * 59 + this.CloudProvider.GetHashCode();
                if (this.CurrentTask != null)
                    hash = hash * 59 + this.CurrentTask.GetHashCode();
                if (this.HealthChecks != null)
                    foreach (var item in this.HealthChecks)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.State != null)
                    hash = hash * 59 + this.State.GetHashCode();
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
            // No checks are made here; the method always returns an empty result.
            yield break;
        }
    }

}
