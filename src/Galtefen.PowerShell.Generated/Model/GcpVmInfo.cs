using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Galtefen GCP VM details.
    /// </summary>
    [DataContract]
    public class GcpVmInfo :  CloudVmInfo, IEquatable<GcpVmInfo>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GcpVmInfo" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GcpVmInfo() : base() {
        }
        
        /// <summary>
        /// Google storage bucket name.
        /// </summary>
        /// <value>Google storage bucket name.</value>
        [DataMember(Name="bucketName", EmitDefaultValue=true)]
        public string BucketName { get; set; }

        /// <summary>
        /// Gets or Sets ServiceAccounts
        /// </summary>
        [DataMember(Name="serviceAccounts", EmitDefaultValue=true)]
        public List<string> ServiceAccounts { get; set; }

        /// <summary>
        /// Gets or Sets NetworkTags
        /// </summary>
        [DataMember(Name="networkTags", EmitDefaultValue=true)]
        public List<string> NetworkTags { get; set; }

        /// <summary>
        /// Gets or Sets SoleTenancyDetails
        /// </summary>
        [DataMember(Name="soleTenancyDetails", EmitDefaultValue=true)]
        public SoleTenancyDetails SoleTenancyDetails { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // The base-class fields ErrorDetails through InstanceType are printed first. Tags,
            // ServiceAccounts and NetworkTags are skipped when null, and every other field is
            // always printed.
            var sb = new StringBuilder();
            sb.Append("GcpVmInfo: [");
            sb.Append("ErrorDetails: ").Append(ErrorDetails).Append(", ");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("PowerState: ").Append(PowerState).Append(", ");
            sb.Append("PrivateIpAddress: ").Append(PrivateIpAddress).Append(", ");
            sb.Append("PublicIpAddress: ").Append(PublicIpAddress).Append(", ");
            sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
            if (this.Tags != null) {
                sb.Append("Tags: ").Append(String.Join(", ", this.Tags)).Append(", ");
            }
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("BucketName: ").Append(BucketName).Append(", ");
            if (this.ServiceAccounts != null) {
                sb.Append("ServiceAccounts: ").Append(String.Join(", ", this.ServiceAccounts)).Append(", ");
            }
            if (this.NetworkTags != null) {
                sb.Append("NetworkTags: ").Append(String.Join(", ", this.NetworkTags)).Append(", ");
            }
            // SoleTenancyDetails is printed through its own ToString, and a null value prints
            // nothing after the label.
            sb.Append("SoleTenancyDetails: ").Append(SoleTenancyDetails).Append(", ");
            // SoleTenancyDetails is always the last entry, so the trailing ", " is always there to
            // trim.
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
            // The result is indented JSON. Nested SoleTenancyDetails is serialized inline, and
            // null members are included.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Any other type, or null, compares unequal.
            return Equals(obj as GcpVmInfo);
        }

        /// <summary>
        /// Returns true if GcpVmInfo instances are equal
        /// </summary>
        /// <param name="other">Instance of GcpVmInfo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GcpVmInfo other) {
            if (other == null) {
                return false;
            }

            // The base-class fields must match first. The lists then compare in order, duplicates
            // included. SoleTenancyDetails compares through its own Equals.
            return 
                base.Equals(other) && 
                (
                    this.BucketName == other.BucketName ||
                    this.BucketName != null &&
                    this.BucketName.Equals(other.BucketName)
                ) && 
                (
                    this.ServiceAccounts == other.ServiceAccounts ||
                    this.ServiceAccounts != null &&
                    this.ServiceAccounts.SequenceEqual(other.ServiceAccounts)
                ) && 
                (
                    this.NetworkTags == other.NetworkTags ||
                    this.NetworkTags != null &&
                    this.NetworkTags.SequenceEqual(other.NetworkTags)
                ) && 
                (
                    this.SoleTenancyDetails == other.SoleTenancyDetails ||
                    this.SoleTenancyDetails != null &&
                    this.SoleTenancyDetails.Equals(other.SoleTenancyDetails)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // The hash starts at 41 and folds in BucketName, ServiceAccounts, NetworkTags and
                // SoleTenancyDetails in that order as hash*59 + fieldHash. Null fields are
                // skipped. The lists contribute their List.GetHashCode, not an element-wise hash.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.BucketName != null)
                    hash = hash * 59 + this.BucketName.GetHashCode();
                    if (this.ServiceAccounts != null)
                    hash = hash * 59 + this.ServiceAccounts.GetHashCode();
                    if (this.NetworkTags != null)
                    hash = hash * 59 + this.NetworkTags.GetHashCode();
                    if (this.SoleTenancyDetails != null)
                    hash = hash * 59 + this.SoleTenancyDetails.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // No rules are checked, so validation always succeeds.
            yield break;
        }
    }
}
