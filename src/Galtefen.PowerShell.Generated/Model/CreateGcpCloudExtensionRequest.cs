/*
 * Models the Google Cloud-flavoured request for creating a cloud extension. It adds frontend zones
 * and subnets, project and service-account ids, and two network-tag lists to the shared fields
 * from CreateCloudExtensionRequest. Json.NET fills instances via the empty constructor and
 * setters, and ToJson writes them out under their DataMember names. Equals chains to the base
 * comparison before checking the Gcp fields, and GetHashCode folds the Gcp fields, including each
 * tag, into one value. Validate hands off to the base class, so the inherited Name check applies
 * to this type.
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
    /// Members without DataMember are ignored by the serializers, so a new property needs that
    /// attribute to be included under its wire name.
    /// </summary>
    [DataContract]
    public class CreateGcpCloudExtensionRequest :  CreateCloudExtensionRequest, IEquatable<CreateGcpCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateGcpCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CreateGcpCloudExtensionRequest() 
        {
        }
        /// <summary>
        /// Gets or Sets PrimaryFrontendZone
        /// </summary>
        [DataMember(Name="primaryFrontendZone", EmitDefaultValue=true)]
        public string PrimaryFrontendZone { get; set; }
        /// <summary>
        /// Gets or Sets SecondaryFrontendZone
        /// </summary>
        [DataMember(Name="secondaryFrontendZone", EmitDefaultValue=true)]
        public string SecondaryFrontendZone { get; set; }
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
        /// Gets or Sets InfraProjectId
        /// </summary>
        [DataMember(Name="infraProjectId", EmitDefaultValue=true)]
        public string InfraProjectId { get; set; }
        /// <summary>
        /// Gets or Sets DefaultInstanceProjectId
        /// </summary>
        [DataMember(Name="defaultInstanceProjectId", EmitDefaultValue=true)]
        public string DefaultInstanceProjectId { get; set; }
        /// <summary>
        /// Gets or Sets DefaultInstanceServiceAccountId
        /// </summary>
        [DataMember(Name="defaultInstanceServiceAccountId", EmitDefaultValue=true)]
        public string DefaultInstanceServiceAccountId { get; set; }
        /// <summary>
        /// Gets or Sets InfraNetworkTags
        /// </summary>
        [DataMember(Name="infraNetworkTags", EmitDefaultValue=true)]
        public List<string> InfraNetworkTags { get; set; }
        /// <summary>
        /// Gets or Sets WorkloadDefaultNetworkTags
        /// </summary>
        [DataMember(Name="workloadDefaultNetworkTags", EmitDefaultValue=true)]
        public List<string> WorkloadDefaultNetworkTags { get; set; }
        /// <summary>
        /// Gets or Sets CloudEdgeServiceAccountId
        /// </summary>
        [DataMember(Name="cloudEdgeServiceAccountId", EmitDefaultValue=true)]
        public string CloudEdgeServiceAccountId { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("CreateGcpCloudExtensionRequest: [");
                // Shared fields come first, read through the inherited properties, followed by the
                // Gcp fields in declaration order.
                sb.Append("CeSize: ").Append(CeSize).Append(", ");
                sb.Append("DataCenterId: ").Append(DataCenterId).Append(", ");
                sb.Append("Name: ").Append(Name).Append(", ");
                sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
                sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
                sb.Append("Proxy: ").Append(Proxy).Append(", ");
                // A null CustomTags list omits the entry entirely, whereas a null string field
                // still prints its label, as in "Name: , ".
                if (CustomTags != null)
                sb.Append("CustomTags: ").Append(String.Join(", ", CustomTags)).Append(", ");
                sb.Append("PrimaryFrontendZone: ").Append(PrimaryFrontendZone).Append(", ");
                sb.Append("SecondaryFrontendZone: ").Append(SecondaryFrontendZone).Append(", ");
                sb.Append("PrimaryFrontendSubnetId: ").Append(PrimaryFrontendSubnetId).Append(", ");
                sb.Append("SecondaryFrontendSubnetId: ").Append(SecondaryFrontendSubnetId).Append(", ");
                sb.Append("InfraProjectId: ").Append(InfraProjectId).Append(", ");
                sb.Append("DefaultInstanceProjectId: ").Append(DefaultInstanceProjectId).Append(", ");
                sb.Append("DefaultInstanceServiceAccountId: ").Append(DefaultInstanceServiceAccountId).Append(", ");
                // Each tag list is printed only when non-null, with its items joined by ", ". An
                // empty list still prints its label with nothing after it, and the two lists are
                // checked independently.
                if (InfraNetworkTags != null)
                sb.Append("InfraNetworkTags: ").Append(String.Join(", ", InfraNetworkTags)).Append(", ");
                if (WorkloadDefaultNetworkTags != null)
                sb.Append("WorkloadDefaultNetworkTags: ").Append(String.Join(", ", WorkloadDefaultNetworkTags)).Append(", ");
                // This last entry is unconditional, so the trimming below always has a separator
                // to remove.
                sb.Append("CloudEdgeServiceAccountId: ").Append(CloudEdgeServiceAccountId).Append(", ");
            // Drops the final ", " so the text closes as "...CloudEdgeServiceAccountId: value]".
            // With a null value it ends "CloudEdgeServiceAccountId: ]".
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
            // Inherited and Gcp properties serialize together into indented JSON, keyed by names
            // such as primaryFrontendZone and infraNetworkTags.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as-cast turns any other type, including an AWS or Azure request, into null, so
            // the typed overload returns false for it.
            return this.Equals(obj as CreateGcpCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if CreateGcpCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of CreateGcpCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateGcpCloudExtensionRequest other)
        {
            // A null argument never equals an instance.
            if (other == null)
                return false;

            // The typed base overload checks the shared fields first, and the Gcp clauses run only
            // if it passes. String clauses treat two nulls as equal. Each tag-list clause tests
            // that the other list is non-null before SequenceEqual, so a null list against a
            // non-null one is simply unequal. Order matters, so ["a","b"] differs from ["b","a"].
            return 
                base.Equals(other) && 
                (
                    this.PrimaryFrontendZone == other.PrimaryFrontendZone ||
                    this.PrimaryFrontendZone != null &&
                    this.PrimaryFrontendZone.Equals(other.PrimaryFrontendZone)
                ) && 
                (
                    this.SecondaryFrontendZone == other.SecondaryFrontendZone ||
                    this.SecondaryFrontendZone != null &&
                    this.SecondaryFrontendZone.Equals(other.SecondaryFrontendZone)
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
                // Each non-null scalar field adds hash*59 plus its hash, and null fields are
                // skipped. Inherited fields are not included, so requests differing only in shared
                // settings collide here while Equals still separates them.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                
                if (this.PrimaryFrontendZone != null)
                    hash = hash * 59 + this.PrimaryFrontendZone.GetHashCode();
                
                if (this.SecondaryFrontendZone != null)
                    hash = hash * 59 + this.SecondaryFrontendZone.GetHashCode();
                
                if (this.PrimaryFrontendSubnetId != null)
                    hash = hash * 59 + this.PrimaryFrontendSubnetId.GetHashCode();
                
                if (this.SecondaryFrontendSubnetId != null)
                    hash = hash * 59 + this.SecondaryFrontendSubnetId.GetHashCode();
                
                if (this.InfraProjectId != null)
                    hash = hash * 59 + this.InfraProjectId.GetHashCode();
                
                if (this.DefaultInstanceProjectId != null)
                    hash = hash * 59 + this.DefaultInstanceProjectId.GetHashCode();
                
                if (this.DefaultInstanceServiceAccountId != null)
                    hash = hash * 59 + this.DefaultInstanceServiceAccountId.GetHashCode();
                
                // Tags are folded one by one in list order, with a null item counted as 0. With
                // only InfraNetworkTags ["a","b"] set, hashing to ha and hb, the result is
                // (41*59+ha)*59+hb. An empty list adds nothing, the same as a null list.
                if (this.InfraNetworkTags != null)
                    foreach (var item in this.InfraNetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                
                // The second tag list continues from the running total, so moving a tag from one
                // list to the other can change the result.
                if (this.WorkloadDefaultNetworkTags != null)
                    foreach (var item in this.WorkloadDefaultNetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                
                if (this.CloudEdgeServiceAccountId != null)
                    hash = hash * 59 + this.CloudEdgeServiceAccountId.GetHashCode();
                
                // Returns the wrapped total; because the code is unchecked, overflow during
                // multiplication wraps instead of throwing.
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
            // Delegates to the base Validate, which checks Name against the pattern .{1,255}. A
            // null or empty Name therefore yields one ValidationResult naming Name, and no Gcp
            // field is checked.
            return base.Validate(validationContext);
        }
    }

}
