using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// VM attributes specific to Azure.
    /// </summary>
    [DataContract]
    public class AzureVmInfo :  CloudVmInfo, IEquatable<AzureVmInfo>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets AzureHubLicense
        /// </summary>
        [DataMember(Name="azureHubLicense", EmitDefaultValue=true)]
        public AzureHubLicenseType? AzureHubLicense { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureVmInfo" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public AzureVmInfo() : base()
        {
        }
        
        /// <summary>
        /// Gets or Sets SecurityGroups
        /// </summary>
        [DataMember(Name="securityGroups", EmitDefaultValue=true)]
        public List<SecurityGroup> SecurityGroups { get; set; }

        /// <summary>
        /// Gets or Sets PublicIpAddressId
        /// </summary>
        [DataMember(Name="publicIpAddressId", EmitDefaultValue=true)]
        public string PublicIpAddressId { get; set; }

        /// <summary>
        /// Gets or Sets FaultDomain
        /// </summary>
        [DataMember(Name="faultDomain", EmitDefaultValue=true)]
        public int? FaultDomain { get; set; }

        /// <summary>
        /// Gets or Sets UpdateDomain
        /// </summary>
        [DataMember(Name="updateDomain", EmitDefaultValue=true)]
        public int? UpdateDomain { get; set; }

        /// <summary>
        /// Gets or Sets AvailabilitySetId
        /// </summary>
        [DataMember(Name="availabilitySetId", EmitDefaultValue=true)]
        public string AvailabilitySetId { get; set; }

        /// <summary>
        /// Gets or Sets OsDisk
        /// </summary>
        [DataMember(Name="osDisk", EmitDefaultValue=true)]
        public AzureDisk OsDisk { get; set; }

        /// <summary>
        /// Gets or Sets DataDisks
        /// </summary>
        [DataMember(Name="dataDisks", EmitDefaultValue=true)]
        public List<AzureDisk> DataDisks { get; set; }

        /// <summary>
        /// Gets or Sets OsType
        /// </summary>
        [DataMember(Name="osType", EmitDefaultValue=true)]
        public string OsType { get; set; }

        /// <summary>
        /// Gets or Sets ResourceGroupId
        /// </summary>
        [DataMember(Name="resourceGroupId", EmitDefaultValue=true)]
        public string ResourceGroupId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a one-line summary in the form "AzureVmInfo: [Name: value, ...]"; inherited
            // fields from CloudVmInfo are listed first, then the Azure-specific ones.
            var sb = new StringBuilder();
            sb.Append("AzureVmInfo: [");
            sb.Append("ErrorDetails: ").Append(ErrorDetails).Append(", ");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("PowerState: ").Append(PowerState).Append(", ");
            sb.Append("PrivateIpAddress: ").Append(PrivateIpAddress).Append(", ");
            sb.Append("PublicIpAddress: ").Append(PublicIpAddress).Append(", ");
            sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
            // Null lists are left out entirely rather than printed as empty, so a missing Tags
            // entry means null, not an empty list.
            if (Tags != null)
            {
                sb.Append("Tags: ").Append(string.Join(", ", Tags)).Append(", ");
            }
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            if (SecurityGroups != null)
            {
                // Each SecurityGroup is rendered by its own ToString and joined with ", ", so
                // nested brackets appear inside this one.
                sb.Append("SecurityGroups: ").Append(string.Join(", ", SecurityGroups)).Append(", ");
            }
            sb.Append("PublicIpAddressId: ").Append(PublicIpAddressId).Append(", ");
            sb.Append("FaultDomain: ").Append(FaultDomain).Append(", ");
            sb.Append("UpdateDomain: ").Append(UpdateDomain).Append(", ");
            sb.Append("AvailabilitySetId: ").Append(AvailabilitySetId).Append(", ");
            sb.Append("OsDisk: ").Append(OsDisk).Append(", ");
            if (DataDisks != null)
            {
                sb.Append("DataDisks: ").Append(string.Join(", ", DataDisks)).Append(", ");
            }
            sb.Append("OsType: ").Append(OsType).Append(", ");
            sb.Append("AzureHubLicense: ").Append(AzureHubLicense).Append(", ");
            sb.Append("ResourceGroupId: ").Append(ResourceGroupId).Append(", ");
            // Every field is written with a trailing ", "; this strips the last one so the text
            // closes as "...ResourceGroupId: x]". With no fields the check fails and nothing is
            // removed.
            if(sb.ToString().EndsWith(", "))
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
            // Serializes the whole object, including base-class members, as indented JSON through
            // Newtonsoft.Json.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A non-AzureVmInfo argument becomes null through the "as" cast and so compares
            // unequal.
            return this.Equals(obj as AzureVmInfo);
        }

        /// <summary>
        /// Returns true if AzureVmInfo instances are equal
        /// </summary>
        /// <param name="other">Instance of AzureVmInfo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AzureVmInfo other)
        {
            // Returning false on null keeps the member-by-member checks below from dereferencing a
            // missing argument.
            if (other == null)
                return false;

            // Base fields are compared first, then each Azure field; for each, reference equality
            // or both null counts as a match. Lists match only when both are non-null and hold
            // equal items in the same order, so a null list never equals an empty one.
            return 
                base.Equals(other) && 
                (
                    this.SecurityGroups == other.SecurityGroups ||
                    this.SecurityGroups != null &&
                    other.SecurityGroups != null &&
                    this.SecurityGroups.SequenceEqual(other.SecurityGroups)
                ) && 
                (
                    this.PublicIpAddressId == other.PublicIpAddressId ||
                    this.PublicIpAddressId != null &&
                    this.PublicIpAddressId.Equals(other.PublicIpAddressId)
                ) && 
                (
                    this.FaultDomain == other.FaultDomain ||
                    this.FaultDomain != null &&
                    this.FaultDomain.Equals(other.FaultDomain)
                ) && 
                (
                    this.UpdateDomain == other.UpdateDomain ||
                    this.UpdateDomain != null &&
                    this.UpdateDomain.Equals(other.UpdateDomain)
                ) && 
                (
                    this.AvailabilitySetId == other.AvailabilitySetId ||
                    this.AvailabilitySetId != null &&
                    this.AvailabilitySetId.Equals(other.AvailabilitySetId)
                ) && 
                (
                    this.OsDisk == other.OsDisk ||
                    this.OsDisk != null &&
                    this.OsDisk.Equals(other.OsDisk)
                ) && 
                (
                    this.DataDisks == other.DataDisks ||
                    this.DataDisks != null &&
                    other.DataDisks != null &&
                    this.DataDisks.SequenceEqual(other.DataDisks)
                ) && 
                (
                    this.OsType == other.OsType ||
                    this.OsType != null &&
                    this.OsType.Equals(other.OsType)
                ) && 
                (
                    this.AzureHubLicense == other.AzureHubLicense ||
                    this.AzureHubLicense != null &&
                    this.AzureHubLicense.Equals(other.AzureHubLicense)
                ) && 
                (
                    this.ResourceGroupId == other.ResourceGroupId ||
                    this.ResourceGroupId != null &&
                    this.ResourceGroupId.Equals(other.ResourceGroupId)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps instead of throwing, since the hash is built by repeated
            // multiply-and-add.
            unchecked // Overflow is fine, just wrap
            {
                // Starts at 41 and folds each non-null field in as hash * 59 + fieldHash; for one
                // field with hash 7 the result is 41 * 59 + 7 = 2426. Null fields are skipped, so
                // they add nothing. Base-class fields are not included.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.SecurityGroups != null)
                    foreach (var item in this.SecurityGroups)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.PublicIpAddressId != null)
                    hash = hash * 59 + this.PublicIpAddressId.GetHashCode();
                if (this.FaultDomain != null)
                    hash = hash * 59 + this.FaultDomain.GetHashCode();
                if (this.UpdateDomain != null)
                    hash = hash * 59 + this.UpdateDomain.GetHashCode();
                if (this.AvailabilitySetId != null)
                    hash = hash * 59 + this.AvailabilitySetId.GetHashCode();
                if (this.OsDisk != null)
                    hash = hash * 59 + this.OsDisk.GetHashCode();
                // Lists are hashed item by item, so two lists that Equals treats as equal hash
                // alike.
                if (this.DataDisks != null)
                    foreach (var item in this.DataDisks)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.OsType != null)
                    hash = hash * 59 + this.OsType.GetHashCode();
                if (this.AzureHubLicense != null)
                    hash = hash * 59 + this.AzureHubLicense.GetHashCode();
                if (this.ResourceGroupId != null)
                    hash = hash * 59 + this.ResourceGroupId.GetHashCode();
                // Lists other than DataDisks are hashed the same way, item by item.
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
            // No checks are made, so validation always succeeds for this type.
            yield break;
        }
    }
}
