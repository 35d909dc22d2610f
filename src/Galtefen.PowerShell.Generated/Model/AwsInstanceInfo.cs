/*
 * Holds the AWS-specific details of a cloud VM on top of the fields inherited from CloudVmInfo,
 * and moves them to and from JSON through Newtonsoft.Json and the DataMember names. LaunchTime is
 * kept as a nullable DateTime in code but travels in JSON as a string through the private
 * LaunchTimeString property, which formats on write and parses on read. Equals first defers to the
 * base class and then compares the AWS fields one by one, while GetHashCode folds only those AWS
 * fields into its hash. Validate reports nothing, so every instance passes validation.
 */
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
    /// AwsInstanceInfo
    /// </summary>
    [DataContract]
    public class AwsInstanceInfo :  CloudVmInfo, IEquatable<AwsInstanceInfo>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AwsInstanceInfo() { }
        #endregion
        /// <summary>
        /// Gets or Sets TenancyType
        /// </summary>
        [DataMember(Name="tenancyType", EmitDefaultValue=true)]
        public TenancyType? TenancyType { get; set; }
        /// <summary>
        /// Gets or Sets SecurityGroups
        /// </summary>
        [DataMember(Name="securityGroups", EmitDefaultValue=true)]
        public List<SecurityGroup> SecurityGroups { get; set; }

        /// <summary>
        /// Gets or Sets PrivateDnsName
        /// </summary>
        [DataMember(Name="privateDnsName", EmitDefaultValue=true)]
        public string PrivateDnsName { get; set; }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [DataMember(Name="state", EmitDefaultValue=true)]
        public InstanceState? State { get; set; }
        /// <summary>
        /// Gets or Sets NetworkInterfaces
        /// </summary>
        [DataMember(Name="networkInterfaces", EmitDefaultValue=true)]
        public List<InstanceNetworkInterface> NetworkInterfaces { get; set; }

        /// <summary>
        /// Gets or Sets Volumes
        /// </summary>
        [DataMember(Name="volumes", EmitDefaultValue=true)]
        public List<EbsVolume> Volumes { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=true)]
        public InstanceStatus Status { get; set; }
        /// <summary>
        /// Gets or Sets AvailabilityZone
        /// </summary>
        [DataMember(Name="availabilityZone", EmitDefaultValue=true)]
        public string AvailabilityZone { get; set; }
        /// <summary>
        /// Gets or Sets Platform
        /// </summary>
        [DataMember(Name="platform", EmitDefaultValue=true)]
        public string Platform { get; set; }

        /// <summary>
        /// Gets or Sets StateChangeReason
        /// </summary>
        [DataMember(Name="stateChangeReason", EmitDefaultValue=true)]
        public string StateChangeReason { get; set; }
        /// <summary>
        /// Gets or Sets LaunchTime
        /// </summary>
        [IgnoreDataMember]
        public DateTime? LaunchTime { get; set; }
        /// <summary>
        /// The DataContract attribute on the class lets this private property carry the
        /// "launchTime" JSON member, while IgnoreDataMember keeps the DateTime property itself out
        /// of the JSON.
        /// </summary>
        [DataMember(Name = "launchTime")]
        private string LaunchTimeString
        {
            // Returns null when LaunchTime is unset, so the member is written as JSON null rather
            // than as a default date.
            get
            {
                if (LaunchTime == null) return null;
                // A value of Local or Unspecified kind is treated as local time and shifted to
                // UTC, while a Utc value is left as it is, so the string below always describes
                // UTC.
                var dateToUtc = TimeZoneInfo.ConvertTimeToUtc(LaunchTime.Value);
                // With a UTC value the K specifier writes "Z", so a time of 14:05:09.123 comes out
                // as "…T14:05:09.123Z", with milliseconds always padded to three digits.
                return dateToUtc.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
            // Called while deserializing; a string that does not parse makes DateTime.Parse throw,
            // which stops the whole deserialization.
            set
            {
                // Null, empty or blank input leaves LaunchTime as it was instead of clearing it; a
                // parsed string ending in "Z" becomes a local-kind time, which the getter turns
                // back into UTC.
                if (!string.IsNullOrWhiteSpace(value))
                    LaunchTime = DateTime.Parse(value, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("AwsInstanceInfo: [");
            // StringBuilder.Append with a null value adds nothing, so an unset field shows as
            // "Name: " with an empty value rather than throwing.
            sb.Append("ErrorDetails: ").Append(ErrorDetails).Append(", ");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("PowerState: ").Append(PowerState).Append(", ");
            sb.Append("PrivateIpAddress: ").Append(PrivateIpAddress).Append(", ");
            sb.Append("PublicIpAddress: ").Append(PublicIpAddress).Append(", ");
            sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
            // A null list is left out entirely, label included; a non-null list shows its items
            // joined by ", " through each item's own ToString.
            if(Tags != null)
                sb.Append("Tags: ").Append(String.Join(", ", Tags)).Append(", ");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("TenancyType: ").Append(TenancyType).Append(", ");
            if(SecurityGroups != null)
                sb.Append("SecurityGroups: ").Append(String.Join(", ", SecurityGroups)).Append(", ");
            sb.Append("PrivateDnsName: ").Append(PrivateDnsName).Append(", ");
            sb.Append("State: ").Append(State).Append(", ");
            if(NetworkInterfaces != null)
                sb.Append("NetworkInterfaces: ").Append(String.Join(", ", NetworkInterfaces)).Append(", ");
            if(Volumes != null)
                sb.Append("Volumes: ").Append(String.Join(", ", Volumes)).Append(", ");
            sb.Append("Status: ").Append(Status).Append(", ");
            sb.Append("AvailabilityZone: ").Append(AvailabilityZone).Append(", ");
            sb.Append("LaunchTime: ").Append(LaunchTime).Append(", ");
            sb.Append("Platform: ").Append(Platform).Append(", ");
            sb.Append("StateChangeReason: ").Append(StateChangeReason).Append(", ");
            // Every field line ends with ", ", so this strips the last separator before the
            // closing bracket.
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
            // Serializes the inherited DataMember fields as well, and writes LaunchTime through
            // LaunchTimeString.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as-cast yields null for any other type, and the typed overload then returns
            // false.
            return this.Equals(obj as AwsInstanceInfo);
        }

        /// <summary>
        /// Returns true if AwsInstanceInfo instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsInstanceInfo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsInstanceInfo other)
        {
            if (other == null)
                return false;

            // Base fields must match first; then each field matches when both values are null or
            // the same reference, or when the left one is non-null and equal. LaunchTime takes no
            // part in the comparison.
            return base.Equals(other) && 
                (
                    this.TenancyType == other.TenancyType ||
                    this.TenancyType != null &&
                    this.TenancyType.Equals(other.TenancyType)
                ) && 
                (
                    this.SecurityGroups == other.SecurityGroups ||
                    this.SecurityGroups != null &&
                    other.SecurityGroups != null &&
                    this.SecurityGroups.SequenceEqual(other.SecurityGroups)
                ) && 
                (
                    this.PrivateDnsName == other.PrivateDnsName ||
                    this.PrivateDnsName != null &&
                    this.PrivateDnsName.Equals(other.PrivateDnsName)
                ) && 
                (
                    this.State == other.State ||
                    this.State != null &&
                    this.State.Equals(other.State)
                ) && 
                (
                    this.NetworkInterfaces == other.NetworkInterfaces ||
                    this.NetworkInterfaces != null &&
                    other.NetworkInterfaces != null &&
                    this.NetworkInterfaces.SequenceEqual(other.NetworkInterfaces)
                ) && 
                (
                    this.Volumes == other.Volumes ||
                    this.Volumes != null &&
                    other.Volumes != null &&
                    this.Volumes.SequenceEqual(other.Volumes)
                ) && 
                (
                    this.Status == other.Status ||
                    this.Status != null &&
                    this.Status.Equals(other.Status)
                ) && 
                (
                    this.AvailabilityZone == other.AvailabilityZone ||
                    this.AvailabilityZone != null &&
                    this.AvailabilityZone.Equals(other.AvailabilityZone)
                ) && 
                (
                    this.Platform == other.Platform ||
                    this.Platform != null &&
                    this.Platform.Equals(other.Platform)
                ) && 
                (
                    this.StateChangeReason == other.StateChangeReason ||
                    this.StateChangeReason != null &&
                    this.StateChangeReason.Equals(other.StateChangeReason)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Only the fields declared in this class feed the hash; inherited fields and
            // LaunchTime are left out, which still gives equal objects equal hashes because Equals
            // requires all of these fields to match.
            unchecked // Overflow is fine, just wrap
            {
                // Starts at 41 and, for each non-null field, multiplies by 59 and adds that
                // field's hash; with only PrivateDnsName set to a string hashing to h the result
                // is 41 * 59 + h = 2419 + h.
                int hash = 41;
                if (this.TenancyType != null)
                    hash = hash * 59 + this.TenancyType.GetHashCode();
                // Each list item adds its own step, so order and count change the hash; a null
                // item still multiplies by 59 but adds 0, and a null list adds no step at all.
                if (this.SecurityGroups != null)
                    foreach (var item in this.SecurityGroups)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.PrivateDnsName != null)
                    hash = hash * 59 + this.PrivateDnsName.GetHashCode();
                if (this.State != null)
                    hash = hash * 59 + this.State.GetHashCode();
                if (this.NetworkInterfaces != null)
                    foreach (var item in this.NetworkInterfaces)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.Volumes != null)
                    foreach (var item in this.Volumes)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.Status != null)
                    hash = hash * 59 + this.Status.GetHashCode();
                if (this.AvailabilityZone != null)
                    hash = hash * 59 + this.AvailabilityZone.GetHashCode();
                if (this.Platform != null)
                    hash = hash * 59 + this.Platform.GetHashCode();
                if (this.StateChangeReason != null)
                    hash = hash * 59 + this.StateChangeReason.GetHashCode();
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
            // No rules are checked, so this yields an empty sequence and any instance passes.
            yield break;
        }
    }
}
