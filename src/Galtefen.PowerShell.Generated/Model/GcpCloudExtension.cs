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
    /// GCP cluster definition and environment-specific settings
    /// </summary>
    [DataContract]
    public class GcpCloudExtension :  CloudExtensionBase, IEquatable<GcpCloudExtension>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GcpCloudExtension" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GcpCloudExtension() : base() {
        }
        
        /// <summary>
        /// Extension region 
        /// </summary>
        /// <value>Extension region </value>
        [DataMember(Name="region", EmitDefaultValue=true)]
        public string Region { get; set; }

        /// <summary>
        /// Extension VPC network name 
        /// </summary>
        /// <value>Extension VPC network name </value>
        [DataMember(Name="network", EmitDefaultValue=true)]
        public string Network { get; set; }

        /// <summary>
        /// Storage bucket policy is saved into 
        /// </summary>
        /// <value>Storage bucket policy is saved into </value>
        [DataMember(Name="bucketName", EmitDefaultValue=true)]
        public string BucketName { get; set; }

        /// <summary>
        /// Network tags to be used for Galtefen infra VMs 
        /// </summary>
        /// <value>Network tags to be used for Galtefen infra VMs </value>
        [DataMember(Name="infraNetworkTags", EmitDefaultValue=true)]
        public List<string> InfraNetworkTags { get; set; }

        /// <summary>
        /// Default network tags for cloud Proxy VM 
        /// </summary>
        /// <value>Default network tags for cloud Proxy VM </value>
        [DataMember(Name="workloadDefaultNetworkTags", EmitDefaultValue=true)]
        public List<string> WorkloadDefaultNetworkTags { get; set; }

        /// <summary>
        /// Service account to be used for Galtefen infra VMs 
        /// </summary>
        /// <value>Service account to be used for Galtefen infra VMs </value>
        [DataMember(Name="cloudEdgeServiceAccountId", EmitDefaultValue=true)]
        public string CloudEdgeServiceAccountId { get; set; }

        /// <summary>
        /// Project ID containing cloud extension resources 
        /// </summary>
        /// <value>Project ID containing cloud extension resources </value>
        [DataMember(Name="infraProjectId", EmitDefaultValue=true)]
        public string InfraProjectId { get; set; }

        /// <summary>
        /// Default Project ID for migrated VMs 
        /// </summary>
        /// <value>Default Project ID for migrated VMs </value>
        [DataMember(Name="defaultInstanceProjectId", EmitDefaultValue=true)]
        public string DefaultInstanceProjectId { get; set; }

        /// <summary>
        /// Default service account for migrated VMs 
        /// </summary>
        /// <value>Default service account for migrated VMs </value>
        [DataMember(Name="defaultInstanceServiceAccountId", EmitDefaultValue=true)]
        public string DefaultInstanceServiceAccountId { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // The base-class fields come first, then this class's own fields. Every member is
            // written to the string, so the whole extension configuration shows up in one line.
            var sb = new StringBuilder();
            sb.Append("GcpCloudExtension: [");
            sb.Append("Size: ").Append(Size).Append(", ");
            sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
            // A null list is left out entirely, label and all. A null string or enum is still
            // written as its label followed by nothing.
            if (this.CloudEdges != null) {
                sb.Append("CloudEdges: ").Append(String.Join(", ", this.CloudEdges)).Append(", ");
            }
            sb.Append("Proxy: ").Append(Proxy).Append(", ");
            if (this.VmExporters != null) {
                sb.Append("VmExporters: ").Append(String.Join(", ", this.VmExporters)).Append(", ");
            }
            if (this.VmImporters != null) {
                sb.Append("VmImporters: ").Append(String.Join(", ", this.VmImporters)).Append(", ");
            }
            sb.Append("WorkloadDefaultSecurityGroupId: ").Append(WorkloadDefaultSecurityGroupId).Append(", ");
            sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
            sb.Append("Region: ").Append(Region).Append(", ");
            sb.Append("Network: ").Append(Network).Append(", ");
            sb.Append("BucketName: ").Append(BucketName).Append(", ");
            if (this.InfraNetworkTags != null) {
                sb.Append("InfraNetworkTags: ").Append(String.Join(", ", this.InfraNetworkTags)).Append(", ");
            }
            if (this.WorkloadDefaultNetworkTags != null) {
                sb.Append("WorkloadDefaultNetworkTags: ").Append(String.Join(", ", this.WorkloadDefaultNetworkTags)).Append(", ");
            }
            sb.Append("CloudEdgeServiceAccountId: ").Append(CloudEdgeServiceAccountId).Append(", ");
            sb.Append("InfraProjectId: ").Append(InfraProjectId).Append(", ");
            sb.Append("DefaultInstanceProjectId: ").Append(DefaultInstanceProjectId).Append(", ");
            sb.Append("DefaultInstanceServiceAccountId: ").Append(DefaultInstanceServiceAccountId).Append(", ");
            // Every entry ends with ", ", so the last separator is trimmed before the closing
            // bracket. For example, "[... DefaultInstanceServiceAccountId: x, " becomes "[...
            // DefaultInstanceServiceAccountId: x]".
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
            // The output is indented JSON. Members are marked EmitDefaultValue=true, so null
            // members are still written as explicit nulls under their DataMember names.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // A value of any other type, or null, reaches the typed overload as null and so
            // compares unequal.
            return Equals(obj as GcpCloudExtension);
        }

        /// <summary>
        /// Returns true if GcpCloudExtension instances are equal
        /// </summary>
        /// <param name="other">Instance of GcpCloudExtension to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GcpCloudExtension other) {
            if (other == null) {
                return false;
            }

            // The base-class fields must match first. After that, each field matches when both
            // sides are the same reference or both are null (the == check), or when this side's
            // value equals the other's.
            return 
                base.Equals(other) && 
                (
                    this.Region == other.Region ||
                    this.Region != null &&
                    this.Region.Equals(other.Region)
                ) && 
                (
                    this.Network == other.Network ||
                    this.Network != null &&
                    this.Network.Equals(other.Network)
                ) && 
                (
                    this.BucketName == other.BucketName ||
                    this.BucketName != null &&
                    this.BucketName.Equals(other.BucketName)
                ) && 
                (
                    this.InfraNetworkTags == other.InfraNetworkTags ||
                    this.InfraNetworkTags != null &&
                    other.InfraNetworkTags != null &&
                    this.InfraNetworkTags.SequenceEqual(other.InfraNetworkTags)
                ) && 
                (
                    this.WorkloadDefaultNetworkTags == other.WorkloadDefaultNetworkTags ||
                    this.WorkloadDefaultNetworkTags != null &&
                    other.WorkloadDefaultNetworkTags != null &&
                    this.WorkloadDefaultNetworkTags.SequenceEqual(other.WorkloadDefaultNetworkTags)
                ) && 
                (
                    this.CloudEdgeServiceAccountId == other.CloudEdgeServiceAccountId ||
                    this.CloudEdgeServiceAccountId != null &&
                    this.CloudEdgeServiceAccountId.Equals(other.CloudEdgeServiceAccountId)
                ) && 
                (
                    this.InfraProjectId == other.InfraProjectId ||
                    this.InfraProjectId != null &&
                    this.InfraProjectId.Equals(other.InfraProjectId)
                ) && 
                (
                    this.DefaultInstanceProjectId == other.DefaultInstanceProjectId ||
                    this.DefaultInstanceProjectId != null &&
                    this.DefaultInstanceProjectId.Equals(other.DefaultInstanceProjectId)
                ) && 
                (
                    this.DefaultInstanceServiceAccountId == other.DefaultInstanceServiceAccountId ||
                    this.DefaultInstanceServiceAccountId != null &&
                    this.DefaultInstanceServiceAccountId.Equals(other.DefaultInstanceServiceAccountId)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // In the unchecked block, multiplication overflow wraps around instead of throwing.
            unchecked // Overflow is fine, just wrap
            {
                // The hash starts at 41, and each non-null field folds in as hash*59 + fieldHash.
                // For example, one field with hash 7 gives 41*59+7 = 2426. A null field adds
                // nothing and is not multiplied in, so field order matters.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.Region != null)
                    hash = hash * 59 + this.Region.GetHashCode();
                    if (this.Network != null)
                    hash = hash * 59 + this.Network.GetHashCode();
                    if (this.BucketName != null)
                    hash = hash * 59 + this.BucketName.GetHashCode();
                    // For these lists the hash comes from their items, not from the list
                    // object.
                    if (this.InfraNetworkTags != null)
                    foreach (var item in this.InfraNetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                    if (this.WorkloadDefaultNetworkTags != null)
                    foreach (var item in this.WorkloadDefaultNetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                    if (this.CloudEdgeServiceAccountId != null)
                    hash = hash * 59 + this.CloudEdgeServiceAccountId.GetHashCode();
                    if (this.InfraProjectId != null)
                    hash = hash * 59 + this.InfraProjectId.GetHashCode();
                    if (this.DefaultInstanceProjectId != null)
                    hash = hash * 59 + this.DefaultInstanceProjectId.GetHashCode();
                    if (this.DefaultInstanceServiceAccountId != null)
                    hash = hash * 59 + this.DefaultInstanceServiceAccountId.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // No rules are checked here, so the object always counts as valid whatever its fields
            // hold.
            yield break;
        }
    }
}
