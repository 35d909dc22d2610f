/*
 * Models the Azure-flavoured request for creating a cloud extension. It adds client credentials,
 * tenant, subscription, network, location and resource-group values to the shared fields inherited
 * from CreateCloudExtensionRequest. Json.NET fills instances through the empty constructor and
 * setters, and ToJson serializes them with their DataMember names. Equals defers to the base
 * comparison of the shared fields before checking the Azure fields, while GetHashCode covers only
 * the Azure fields. ToString combines both groups in one bracketed list.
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
    /// Only members marked DataMember are serialized, under the camelCase names given there, so a
    /// new property needs that attribute to be sent.
    /// </summary>
    [DataContract]
    public class CreateAzureCloudExtensionRequest :  CreateCloudExtensionRequest, IEquatable<CreateAzureCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateAzureCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CreateAzureCloudExtensionRequest() 
        {
        }
        /// <summary>
        /// Gets or Sets ClientId
        /// </summary>
        [DataMember(Name="clientId", EmitDefaultValue=true)]
        public string ClientId { get; set; }
        /// <summary>
        /// Gets or Sets ClientKey
        /// </summary>
        [DataMember(Name="clientKey", EmitDefaultValue=true)]
        public string ClientKey { get; set; }
        /// <summary>
        /// Gets or Sets TenantId
        /// </summary>
        [DataMember(Name="tenantId", EmitDefaultValue=true)]
        public string TenantId { get; set; }
        /// <summary>
        /// Gets or Sets SubscriptionId
        /// </summary>
        [DataMember(Name="subscriptionId", EmitDefaultValue=true)]
        public string SubscriptionId { get; set; }
        /// <summary>
        /// Gets or Sets NetworkSecurityGroupId
        /// </summary>
        [DataMember(Name="networkSecurityGroupId", EmitDefaultValue=true)]
        public string NetworkSecurityGroupId { get; set; }
        /// <summary>
        /// Gets or Sets SubnetId
        /// </summary>
        [DataMember(Name="subnetId", EmitDefaultValue=true)]
        public string SubnetId { get; set; }
        /// <summary>
        /// Gets or Sets WorkloadDefaultSecurityGroupId
        /// </summary>
        [DataMember(Name="workloadDefaultSecurityGroupId", EmitDefaultValue=true)]
        public string WorkloadDefaultSecurityGroupId { get; set; }
        /// <summary>
        /// Gets or Sets Location
        /// </summary>
        [DataMember(Name="location", EmitDefaultValue=true)]
        public string Location { get; set; }
        /// <summary>
        /// Gets or Sets WorkloadDefaultResourceGroup
        /// </summary>
        [DataMember(Name="workloadDefaultResourceGroup", EmitDefaultValue=true)]
        public string WorkloadDefaultResourceGroup { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // The opening label names the concrete type, so the text tells an Azure request apart
            // from the other providers even when the shared fields match.
            sb.Append("CreateAzureCloudExtensionRequest: [");
                sb.Append("CeSize: ").Append(CeSize).Append(", ");
                sb.Append("DataCenterId: ").Append(DataCenterId).Append(", ");
                sb.Append("Name: ").Append(Name).Append(", ");
                sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
                sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
                sb.Append("Proxy: ").Append(Proxy).Append(", ");
                // The tag entry appears only when the list is non-null; the string and enum fields
                // around it always print their label, even when the value is null.
                if (CustomTags != null)
                sb.Append("CustomTags: ").Append(String.Join(", ", CustomTags)).Append(", ");
                sb.Append("ClientId: ").Append(ClientId).Append(", ");
                sb.Append("ClientKey: ").Append(ClientKey).Append(", ");
                sb.Append("TenantId: ").Append(TenantId).Append(", ");
                sb.Append("SubscriptionId: ").Append(SubscriptionId).Append(", ");
                sb.Append("NetworkSecurityGroupId: ").Append(NetworkSecurityGroupId).Append(", ");
                sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
                sb.Append("WorkloadDefaultSecurityGroupId: ").Append(WorkloadDefaultSecurityGroupId).Append(", ");
                sb.Append("Location: ").Append(Location).Append(", ");
                // This last entry is unconditional, so the trailing-separator check below always
                // finds ", " to remove.
                sb.Append("WorkloadDefaultResourceGroup: ").Append(WorkloadDefaultResourceGroup).Append(", ");
            // Strips the separator after the final entry. With a null resource group the string
            // therefore ends "WorkloadDefaultResourceGroup: ]".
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
            // Inherited and Azure properties go into one indented JSON object, keyed by the
            // DataMember names such as clientId and location.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a CreateAzureCloudExtensionRequest, including an AWS or Gcp
            // request with identical shared fields, becomes null here and so compares unequal.
            return this.Equals(obj as CreateAzureCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if CreateAzureCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of CreateAzureCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateAzureCloudExtensionRequest other)
        {
            // A null argument never equals an instance.
            if (other == null)
                return false;

            // The typed base overload runs first and covers CeSize, DataCenterId, Name,
            // WorkloadDefaultSubnetId, LicenseType, Proxy and CustomTags. Azure fields are
            // compared only after it succeeds. Each clause counts two nulls as equal, and
            // otherwise uses ordinal string equality.
            return 
                base.Equals(other) && 
                (
                    this.ClientId == other.ClientId ||
                    this.ClientId != null &&
                    this.ClientId.Equals(other.ClientId)
                ) && 
                (
                    this.ClientKey == other.ClientKey ||
                    this.ClientKey != null &&
                    this.ClientKey.Equals(other.ClientKey)
                ) && 
                (
                    this.TenantId == other.TenantId ||
                    this.TenantId != null &&
                    this.TenantId.Equals(other.TenantId)
                ) && 
                (
                    this.SubscriptionId == other.SubscriptionId ||
                    this.SubscriptionId != null &&
                    this.SubscriptionId.Equals(other.SubscriptionId)
                ) && 
                (
                    this.NetworkSecurityGroupId == other.NetworkSecurityGroupId ||
                    this.NetworkSecurityGroupId != null &&
                    this.NetworkSecurityGroupId.Equals(other.NetworkSecurityGroupId)
                ) && 
                (
                    this.SubnetId == other.SubnetId ||
                    this.SubnetId != null &&
                    this.SubnetId.Equals(other.SubnetId)
                ) && 
                (
                    this.WorkloadDefaultSecurityGroupId == other.WorkloadDefaultSecurityGroupId ||
                    this.WorkloadDefaultSecurityGroupId != null &&
                    this.WorkloadDefaultSecurityGroupId.Equals(other.WorkloadDefaultSecurityGroupId)
                ) && 
                (
                    this.Location == other.Location ||
                    this.Location != null &&
                    this.Location.Equals(other.Location)
                ) && 
                (
                    this.WorkloadDefaultResourceGroup == other.WorkloadDefaultResourceGroup ||
                    this.WorkloadDefaultResourceGroup != null &&
                    this.WorkloadDefaultResourceGroup.Equals(other.WorkloadDefaultResourceGroup)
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
                // Each non-null Azure field folds in as hash*59 plus its hash, and null fields are
                // skipped. For example, if only Location is set and hashes to 3, the result is
                // 41*59+3 = 2422. Inherited fields are not mixed in, so requests differing only
                // there collide, but Equals still separates them.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                
                if (this.ClientId != null)
                    hash = hash * 59 + this.ClientId.GetHashCode();
                
                if (this.ClientKey != null)
                    hash = hash * 59 + this.ClientKey.GetHashCode();
                
                if (this.TenantId != null)
                    hash = hash * 59 + this.TenantId.GetHashCode();
                
                if (this.SubscriptionId != null)
                    hash = hash * 59 + this.SubscriptionId.GetHashCode();
                
                if (this.NetworkSecurityGroupId != null)
                    hash = hash * 59 + this.NetworkSecurityGroupId.GetHashCode();
                
                if (this.SubnetId != null)
                    hash = hash * 59 + this.SubnetId.GetHashCode();
                
                if (this.WorkloadDefaultSecurityGroupId != null)
                    hash = hash * 59 + this.WorkloadDefaultSecurityGroupId.GetHashCode();
                
                if (this.Location != null)
                    hash = hash * 59 + this.Location.GetHashCode();
                
                if (this.WorkloadDefaultResourceGroup != null)
                    hash = hash * 59 + this.WorkloadDefaultResourceGroup.GetHashCode();
                
                // Reordering the checks above changes the value produced for the same data, since
                // each step multiplies the running total by 59.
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
            // Yields an empty sequence, so validation through this type's IValidatableObject
            // implementation reports no errors.
            yield break;
        }
    }

}
