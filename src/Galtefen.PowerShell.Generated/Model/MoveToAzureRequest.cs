using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Request to move a source VM to Azure. It adds NSG ids, a resource group, an availability set
    /// and a license type to the fields inherited from MoveToCloudRequest.
    /// </summary>
    [DataContract]
    public class MoveToAzureRequest : MoveToCloudRequest, IEquatable<MoveToAzureRequest>, IValidatableObject
    {

        /// <summary>
        /// Gets or Sets AzureHubLicenseType
        /// </summary>
        [DataMember(Name="azureHubLicenseType", EmitDefaultValue=true)]
        public AzureHubLicenseType? AzureHubLicenseType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="MoveToAzureRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public MoveToAzureRequest() { }
        /// <summary>
        /// List of NSG ids to associate with the new instance
        /// </summary>
        /// <value>List of NSG ids to associate with the new instance</value>
        [DataMember(Name="securityGroupIds", EmitDefaultValue=true)]
        public List<string> SecurityGroupIds { get; set; }

        /// <summary>
        /// The resource group name to create the vm under
        /// </summary>
        /// <value>The resource group name to create the vm under</value>
        [DataMember(Name="resourceGroupId", EmitDefaultValue=true)]
        public string ResourceGroupId { get; set; }

        /// <summary>
        /// The availability set name to assign to vm
        /// </summary>
        /// <value>The availability set name to assign to vm</value>
        [DataMember(Name="availabilitySetId", EmitDefaultValue=true)]
        public string AvailabilitySetId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("MoveToAzureRequest: [");
            sb.Append("SourceVmId: ").Append(SourceVmId).Append(", ");
            sb.Append("CloudDetailsName: ").Append(CloudDetailsName).Append(", ");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
            sb.Append("StaticAddress: ").Append(StaticAddress).Append(", ");
            sb.Append("EdgeNode: ").Append(EdgeNode).Append(", ");
            sb.Append("RunMode: ").Append(RunMode).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            sb.Append("TargetStorageSpec: ").Append(TargetStorageSpec).Append(", ");
            if (CustomTags != null)
                sb.Append("CustomTags: ").Append(string.Join(", ", CustomTags)).Append(", ");
            sb.Append("TargetInstanceName: ").Append(TargetInstanceName).Append(", ");
            // A null list is omitted along with its label.
            if (SecurityGroupIds != null)
                sb.Append("SecurityGroupIds: ").Append(string.Join(", ", SecurityGroupIds)).Append(", ");
            sb.Append("ResourceGroupId: ").Append(ResourceGroupId).Append(", ");
            sb.Append("AvailabilitySetId: ").Append(AvailabilitySetId).Append(", ");
            // A null license type prints nothing after the label, and a set value prints its enum
            // member name.
            sb.Append("AzureHubLicenseType: ").Append(AzureHubLicenseType).Append(", ");
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // Indented JSON named by the DataMember names, with null members written as null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Null or any object that is not a MoveToAzureRequest becomes null through the cast
            // and compares unequal.
            return Equals(obj as MoveToAzureRequest);
        }

        /// <summary>
        /// Returns true if MoveToAzureRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of MoveToAzureRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MoveToAzureRequest other) {
            if (other == null)
                return false;
                
            // Every added field must match. Ids compare by ordinal string equality, NSG ids
            // compare in order, and the license type compares by value, with null matching only
            // null.
            return base.Equals(other) && 
                (
                    this.SecurityGroupIds == other.SecurityGroupIds ||
                    this.SecurityGroupIds != null &&
                    other.SecurityGroupIds != null &&
                    this.SecurityGroupIds.SequenceEqual(other.SecurityGroupIds)
                ) && 
                (
                    this.ResourceGroupId == other.ResourceGroupId ||
                    this.ResourceGroupId != null &&
                    this.ResourceGroupId.Equals(other.ResourceGroupId)
                ) && 
                (
                    this.AvailabilitySetId == other.AvailabilitySetId ||
                    this.AvailabilitySetId != null &&
                    this.AvailabilitySetId.Equals(other.AvailabilitySetId)
                ) && 
                (
                    this.AzureHubLicenseType == other.AzureHubLicenseType ||
                    this.AzureHubLicenseType != null &&
                    this.AzureHubLicenseType.Equals(other.AzureHubLicenseType)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Example: with only ResourceGroupId set, hashing to h, the result is 41 * 59 + h =
            // 2419 + h. With all four set the seed is multiplied by 59 four times, so wraparound
            // under unchecked is expected rather than an error.
            int hash = 41;
            unchecked {
                if (this.SecurityGroupIds != null)
                    foreach (var item in this.SecurityGroupIds)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.ResourceGroupId != null)
                    hash = hash * 59 + this.ResourceGroupId.GetHashCode();
                if (this.AvailabilitySetId != null)
                    hash = hash * 59 + this.AvailabilitySetId.GetHashCode();
                // A set nullable enum contributes the hash of its underlying value.
                if (this.AzureHubLicenseType != null)
                    hash = hash * 59 + this.AzureHubLicenseType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // No rules are checked, so the sequence is always empty.
            yield break;
        }
    }

}
