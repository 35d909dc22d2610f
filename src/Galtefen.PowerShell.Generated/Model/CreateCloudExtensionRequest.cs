using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// For the post call, it will extend the base object with specific payload
    /// </summary>
    [DataContract]
    public abstract class CreateCloudExtensionRequest :  IEquatable<CreateCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets CeSize
        /// </summary>
        [DataMember(Name="ceSize", EmitDefaultValue=true)]
        public CeSize? CeSize { get; set; }
        /// <summary>
        /// Gets or Sets LicenseType
        /// </summary>
        [DataMember(Name="licenseType", EmitDefaultValue=true)]
        public LicenseType? LicenseType { get; set; }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CreateCloudExtensionRequest() 
        {
        }
        /// <summary>
        /// A reference to the &#x60;DataCenter&#x60; relation
        /// </summary>
        [DataMember(Name="dataCenterId", EmitDefaultValue=true)]
        public string DataCenterId { get; set; }
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=true)]
        public string Name { get; set; }
        /// <summary>
        /// The id of the subnet in which the DI instances will be deployed by default
        /// </summary>
        [DataMember(Name="workloadDefaultSubnetId", EmitDefaultValue=true)]
        public string WorkloadDefaultSubnetId { get; set; }
        /// <summary>
        /// Gets or Sets Proxy
        /// </summary>
        [DataMember(Name="proxy", EmitDefaultValue=true)]
        public ProxyConfiguration Proxy { get; set; }
        /// <summary>
        /// Gets or Sets CustomTags
        /// </summary>
        [DataMember(Name="customTags", EmitDefaultValue=true)]
        public List<Tag> CustomTags { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("CreateCloudExtensionRequest: [");
                sb.Append("CeSize: ").Append(CeSize).Append(", ");
                sb.Append("DataCenterId: ").Append(DataCenterId).Append(", ");
                sb.Append("Name: ").Append(Name).Append(", ");
                sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
                sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
                sb.Append("Proxy: ").Append(Proxy).Append(", ");
                if (CustomTags != null)
                sb.Append("CustomTags: ").Append(String.Join(", ", CustomTags)).Append(", ");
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
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as CreateCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if CreateCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of CreateCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateCloudExtensionRequest other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.CeSize == other.CeSize ||
                    this.CeSize != null &&
                    this.CeSize.Equals(other.CeSize)
                ) && 
                (
                    this.DataCenterId == other.DataCenterId ||
                    this.DataCenterId != null &&
                    this.DataCenterId.Equals(other.DataCenterId)
                ) && 
                (
                    this.Name == other.Name ||
                    this.Name != null &&
                    this.Name.Equals(other.Name)
                ) && 
                (
                    this.WorkloadDefaultSubnetId == other.WorkloadDefaultSubnetId ||
                    this.WorkloadDefaultSubnetId != null &&
                    this.WorkloadDefaultSubnetId.Equals(other.WorkloadDefaultSubnetId)
                ) && 
                (
                    this.LicenseType == other.LicenseType ||
                    this.LicenseType != null &&
                    this.LicenseType.Equals(other.LicenseType)
                ) && 
                (
                    this.Proxy == other.Proxy ||
                    this.Proxy != null &&
                    this.Proxy.Equals(other.Proxy)
                ) && 
                (
                    this.CustomTags == other.CustomTags ||
                    this.CustomTags != null &&
                    other.CustomTags != null &&
                    this.CustomTags.SequenceEqual(other.CustomTags)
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
                // Suitable nullity checks etc, of course :)
                
                if (this.CeSize != null)
                    hash = hash * 59 + this.CeSize.GetHashCode();
                
                if (this.DataCenterId != null)
                    hash = hash * 59 + this.DataCenterId.GetHashCode();
                
                if (this.Name != null)
                    hash = hash * 59 + this.Name.GetHashCode();
                
                if (this.WorkloadDefaultSubnetId != null)
                    hash = hash * 59 + this.WorkloadDefaultSubnetId.GetHashCode();
                
                if (this.LicenseType != null)
                    hash = hash * 59 + this.LicenseType.GetHashCode();
                
                if (this.Proxy != null)
                    hash = hash * 59 + this.Proxy.GetHashCode();
                
                if (this.CustomTags != null)
                    foreach (var item in this.CustomTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                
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
            // Name (string) pattern
            Regex regexName = new Regex(@".{1,255}", RegexOptions.CultureInvariant);
            if (this.Name == null || !regexName.Match(this.Name).Success)
            {
                yield return new ValidationResult("Invalid value for Name, must match a pattern of /.{1,255}/.", new [] { "Name" });
            }
        }
    }

}
