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
    /// AwsCloudExtension
    /// </summary>
    [DataContract]
    public class AwsCloudExtension :  CloudExtensionBase, IEquatable<AwsCloudExtension>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AwsCloudExtension() { }
        #endregion
        /// <summary>
        /// Gets or Sets Region
        /// </summary>
        [DataMember(Name="region", EmitDefaultValue=true)]
        public string Region { get; set; }
        /// <summary>
        /// Gets or Sets VpcId
        /// </summary>
        [DataMember(Name="vpcId", EmitDefaultValue=true)]
        public string VpcId { get; set; }
        /// <summary>
        /// Gets or Sets BucketName
        /// </summary>
        [DataMember(Name="bucketName", EmitDefaultValue=true)]
        public string BucketName { get; set; }
        /// <summary>
        /// Gets or Sets TenancyType
        /// </summary>
        [DataMember(Name="tenancyType", EmitDefaultValue=true)]
        public TenancyType? TenancyType { get; set; }
        /// <summary>
        /// Gets or Sets InfraSecurityGroupIds
        /// </summary>
        [DataMember(Name="infraSecurityGroupIds", EmitDefaultValue=true)]
        public List<string> InfraSecurityGroupIds { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Inherited CloudExtensionBase fields come first, then Region, VpcId, BucketName,
            // TenancyType and the security group list.
            var sb = new StringBuilder();
            sb.Append("AwsCloudExtension: [");
            sb.Append("Size: ").Append(Size).Append(", ");
            sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
            // Each list is joined with ", ", the same text as the field separator, so list items
            // and field boundaries look alike in the output.
            if(CloudEdges != null)
                sb.Append("CloudEdges: ").Append(String.Join(", ", CloudEdges)).Append(", ");
            sb.Append("Proxy: ").Append(Proxy).Append(", ");
            if(VmExporters != null)
                sb.Append("VmExporters: ").Append(String.Join(", ", VmExporters)).Append(", ");
            if(VmImporters != null)
                sb.Append("VmImporters: ").Append(String.Join(", ", VmImporters)).Append(", ");
            sb.Append("WorkloadDefaultSecurityGroupId: ").Append(WorkloadDefaultSecurityGroupId).Append(", ");
            sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
            sb.Append("Region: ").Append(Region).Append(", ");
            sb.Append("VpcId: ").Append(VpcId).Append(", ");
            sb.Append("BucketName: ").Append(BucketName).Append(", ");
            // A null TenancyType appends nothing. A set value prints as the enum member name.
            sb.Append("TenancyType: ").Append(TenancyType).Append(", ");
            if(InfraSecurityGroupIds != null)
                sb.Append("InfraSecurityGroupIds: ").Append(String.Join(", ", InfraSecurityGroupIds)).Append(", ");
            // Removes the trailing separator, whether it came from InfraSecurityGroupIds or from
            // TenancyType when the list is null.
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
            // Because EmitDefaultValue is true, null members are still written as JSON null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Any argument that is not an AwsCloudExtension compares unequal.
            return this.Equals(obj as AwsCloudExtension);
        }

        /// <summary>
        /// Returns true if AwsCloudExtension instances are equal
        /// </summary>
        /// <param name="other">Instance of AwsCloudExtension to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AwsCloudExtension other)
        {
            if (other == null)
                return false;

            // The base comparison runs first, and the local fields are compared only when it
            // succeeds.
            return base.Equals(other) && 
                (
                    this.Region == other.Region ||
                    this.Region != null &&
                    this.Region.Equals(other.Region)
                ) && 
                (
                    this.VpcId == other.VpcId ||
                    this.VpcId != null &&
                    this.VpcId.Equals(other.VpcId)
                ) && 
                (
                    this.BucketName == other.BucketName ||
                    this.BucketName != null &&
                    this.BucketName.Equals(other.BucketName)
                ) && 
                (
                    this.TenancyType == other.TenancyType ||
                    this.TenancyType != null &&
                    this.TenancyType.Equals(other.TenancyType)
                ) && 
                (
                    this.InfraSecurityGroupIds == other.InfraSecurityGroupIds ||
                    this.InfraSecurityGroupIds != null &&
                    other.InfraSecurityGroupIds != null &&
                    this.InfraSecurityGroupIds.SequenceEqual(other.InfraSecurityGroupIds)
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
                // Starts from 41 and folds in each non-null local field as hash * 59 + fieldHash,
                // in declaration order.
                int hash = 41;
                if (this.Region != null)
                    hash = hash * 59 + this.Region.GetHashCode();
                if (this.VpcId != null)
                    hash = hash * 59 + this.VpcId.GetHashCode();
                if (this.BucketName != null)
                    hash = hash * 59 + this.BucketName.GetHashCode();
                // A set nullable enum hashes the same as its underlying enum value.
                if (this.TenancyType != null)
                    hash = hash * 59 + this.TenancyType.GetHashCode();
                if (this.InfraSecurityGroupIds != null)
                    foreach (var item in this.InfraSecurityGroupIds)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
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
            // No constraints are enforced, so every combination of values passes validation.
            yield break;
        }
    }
}
