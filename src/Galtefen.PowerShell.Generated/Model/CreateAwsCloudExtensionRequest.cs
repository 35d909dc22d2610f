/*
 * Models the AWS-flavoured request for creating a cloud extension. It adds credentials, region,
 * VPC, subnet, security-group and tenancy values to the shared fields inherited from
 * CreateCloudExtensionRequest. Json.NET builds instances through the parameterless constructor and
 * setters, and ToJson writes them back out. Equals first runs the base comparison of the shared
 * fields and only then compares the AWS fields, while GetHashCode mixes in only the AWS fields.
 * ToString lists shared and AWS fields together in one bracketed string.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// DataContract makes Json.NET serialize only members marked DataMember and use their Name
    /// values as keys, so a new property needs that attribute to appear in the payload.
    /// </summary>
    [DataContract]
    public class CreateAwsCloudExtensionRequest :  CreateCloudExtensionRequest, IEquatable<CreateAwsCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets TenancyType
        /// </summary>
        [DataMember(Name="tenancyType", EmitDefaultValue=true)]
        public TenancyType? TenancyType { get; set; }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateAwsCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CreateAwsCloudExtensionRequest() { }
        /// <summary>
        /// Gets or Sets AccessKey
        /// </summary>
        [DataMember(Name="accessKey", EmitDefaultValue=true)]
        public string AccessKey { get; set; }
        /// <summary>
        /// Gets or Sets SecretKey
        /// </summary>
        [DataMember(Name="secretKey", EmitDefaultValue=true)]
        public string SecretKey { get; set; }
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
        /// Gets or Sets S3IamRole
        /// </summary>
        [DataMember(Name="s3IamRole", EmitDefaultValue=true)]
        public string S3IamRole { get; set; }
        /// <summary>
        /// Gets or Sets WorkloadDefaultSecurityGroupId
        /// </summary>
        [DataMember(Name="workloadDefaultSecurityGroupId", EmitDefaultValue=true)]
        public string WorkloadDefaultSecurityGroupId { get; set; }
        /// <summary>
        /// Gets or Sets PrimaryFrontendSubnetId
        /// </summary>
        [DataMember(Name="primaryFrontendSubnetId", EmitDefaultValue=true)]
        public string PrimaryFrontendSubnetId { get; set; }
        /// <summary>
        /// Gets or Sets SecondaryFrontendSubnetId
        /// </summary>
        [DataMember(Name="secondaryFrontendSubnetId", EmitDefaultValue=true)]
        public string SecondaryFrontendSubnetId { get; set; }
        /// <summary>
        /// Gets or Sets InfraSecurityGroupIds
        /// </summary>
        [DataMember(Name="infraSecurityGroupIds", EmitDefaultValue=true)]
        public List<string> InfraSecurityGroupIds { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // Inherited fields are written first through the base properties and the AWS fields
            // follow, so the text runs from shared settings to provider settings.
            sb.Append("CreateAwsCloudExtensionRequest: [");
                sb.Append("CeSize: ").Append(CeSize).Append(", ");
                sb.Append("DataCenterId: ").Append(DataCenterId).Append(", ");
                sb.Append("Name: ").Append(Name).Append(", ");
                sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
                sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
                sb.Append("Proxy: ").Append(Proxy).Append(", ");
                // A null CustomTags list drops the whole entry, whereas a null string or enum
                // above still prints its label with nothing after it, for example "Name: , ".
                if (CustomTags != null)
                sb.Append("CustomTags: ").Append(String.Join(", ", CustomTags)).Append(", ");
                sb.Append("AccessKey: ").Append(AccessKey).Append(", ");
                sb.Append("SecretKey: ").Append(SecretKey).Append(", ");
                sb.Append("Region: ").Append(Region).Append(", ");
                sb.Append("VpcId: ").Append(VpcId).Append(", ");
                sb.Append("S3IamRole: ").Append(S3IamRole).Append(", ");
                sb.Append("WorkloadDefaultSecurityGroupId: ").Append(WorkloadDefaultSecurityGroupId).Append(", ");
                sb.Append("PrimaryFrontendSubnetId: ").Append(PrimaryFrontendSubnetId).Append(", ");
                sb.Append("SecondaryFrontendSubnetId: ").Append(SecondaryFrontendSubnetId).Append(", ");
                // A null TenancyType adds no characters after the label, because
                // StringBuilder.Append of a null object appends nothing.
                sb.Append("TenancyType: ").Append(TenancyType).Append(", ");
                // An empty list still prints "InfraSecurityGroupIds: , ", while a null list leaves
                // the entry out entirely.
                if (InfraSecurityGroupIds != null)
                sb.Append("InfraSecurityGroupIds: ").Append(String.Join(", ", InfraSecurityGroupIds)).Append(", ");
            // Every entry ends with ", ", so this strips the separator left by the last one. For
            // example "...TenancyType: , " becomes "...TenancyType: " before the closing bracket
            // is added.
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Base and AWS properties are serialized together with indentation, under their
            // DataMember names such as accessKey and tenancyType.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as-cast yields null for anything that is not a CreateAwsCloudExtensionRequest,
            // including the Azure and Gcp requests, so those fall into the typed overload's null
            // check and compare unequal.
            return this.Equals(obj as CreateAwsCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if CreateAwsCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of CreateAwsCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateAwsCloudExtensionRequest other)
        {
            // A null argument never equals an instance.
            if (other == null)
                return false;

            // base.Equals binds to the typed base overload, which compares the seven shared
            // fields; the AWS fields are checked only if that passes. In each clause, two nulls
            // are equal through the reference test, and otherwise value equality decides.
            // InfraSecurityGroupIds is compared element by element in order, so the same ids in a
            // different order make two requests unequal.
            return 
                base.Equals(other) && 
                (
                    this.AccessKey == other.AccessKey ||
                    this.AccessKey != null &&
                    this.AccessKey.Equals(other.AccessKey)
                ) && 
                (
                    this.SecretKey == other.SecretKey ||
                    this.SecretKey != null &&
                    this.SecretKey.Equals(other.SecretKey)
                ) && 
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
                    this.S3IamRole == other.S3IamRole ||
                    this.S3IamRole != null &&
                    this.S3IamRole.Equals(other.S3IamRole)
                ) && 
                (
                    this.WorkloadDefaultSecurityGroupId == other.WorkloadDefaultSecurityGroupId ||
                    this.WorkloadDefaultSecurityGroupId != null &&
                    this.WorkloadDefaultSecurityGroupId.Equals(other.WorkloadDefaultSecurityGroupId)
                ) && 
                (
                    this.PrimaryFrontendSubnetId == other.PrimaryFrontendSubnetId ||
                    this.PrimaryFrontendSubnetId != null &&
                    this.PrimaryFrontendSubnetId.Equals(other.PrimaryFrontendSubnetId)
                ) && 
                (
                    this.SecondaryFrontendSubnetId == other.SecondaryFrontendSubnetId ||
                    this.SecondaryFrontendSubnetId != null &&
                    this.SecondaryFrontendSubnetId.Equals(other.SecondaryFrontendSubnetId)
                ) && 
                (
                    this.TenancyType == other.TenancyType ||
                    this.TenancyType != null &&
                    this.TenancyType.Equals(other.TenancyType)
                ) && 
                (
                    this.InfraSecurityGroupIds == other.InfraSecurityGroupIds ||
                    this.InfraSecurityGroupIds != null &&
                    this.InfraSecurityGroupIds.SequenceEqual(other.InfraSecurityGroupIds)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Only the AWS-specific properties feed the hash. Requests that differ solely in
            // inherited fields share a hash value, but Equals still separates them through
            // base.Equals.
            unchecked // Overflow is fine, just wrap
            {
                // Each non-null field folds in as hash*59 plus its own hash, and null fields are
                // skipped rather than counted as zero. For example, with only Region set to a
                // string hashing to 7, the result is 41*59+7 = 2426.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                
                if (this.AccessKey != null)
                    hash = hash * 59 + this.AccessKey.GetHashCode();
                
                if (this.SecretKey != null)
                    hash = hash * 59 + this.SecretKey.GetHashCode();
                
                if (this.Region != null)
                    hash = hash * 59 + this.Region.GetHashCode();
                
                if (this.VpcId != null)
                    hash = hash * 59 + this.VpcId.GetHashCode();
                
                if (this.S3IamRole != null)
                    hash = hash * 59 + this.S3IamRole.GetHashCode();
                
                if (this.WorkloadDefaultSecurityGroupId != null)
                    hash = hash * 59 + this.WorkloadDefaultSecurityGroupId.GetHashCode();
                
                if (this.PrimaryFrontendSubnetId != null)
                    hash = hash * 59 + this.PrimaryFrontendSubnetId.GetHashCode();
                
                if (this.SecondaryFrontendSubnetId != null)
                    hash = hash * 59 + this.SecondaryFrontendSubnetId.GetHashCode();
                
                if (this.TenancyType != null)
                    hash = hash * 59 + this.TenancyType.GetHashCode();
                
                if (this.InfraSecurityGroupIds != null)
                    hash = hash * 59 + this.InfraSecurityGroupIds.GetHashCode();
                
                // The field order above shapes the result, because each step multiplies everything
                // before it by 59.
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Yields an empty sequence, so validating an instance through its IValidatableObject
            // implementation reports no errors.
            yield break;
        }
    }

}
