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
    /// Request to move a source VM to AWS. Most printed fields come from MoveToCloudRequest, and
    /// this type adds security groups and a pricing model.
    /// </summary>
    [DataContract]
    public class MoveToAwsRequest : MoveToCloudRequest, IEquatable<MoveToAwsRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MoveToAwsRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public MoveToAwsRequest() { }
        /// <summary>
        /// List of VPC Security Group ids to associate with the new instance
        /// </summary>
        /// <value>List of VPC Security Group ids to associate with the new instance</value>
        [DataMember(Name="securityGroupIds", EmitDefaultValue=true)]
        public List<string> SecurityGroupIds { get; set; }

        /// <summary>
        /// Describes the spot market bid parameters and metadata interaction with cloud replicas.
        /// </summary>
        /// <value>Describes the spot market bid parameters and metadata interaction with cloud replicas.</value>
        [DataMember(Name="pricingModel", EmitDefaultValue=true)]
        public PricingModel PricingModel { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("MoveToAwsRequest: [");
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
            // A null list is omitted along with its label, unlike the scalar fields, which always
            // print their label.
            if (SecurityGroupIds != null)
                sb.Append("SecurityGroupIds: ").Append(string.Join(", ", SecurityGroupIds)).Append(", ");
            // PricingModel prints through its own ToString, so a SpotMarketBidParams value nests
            // as "SpotMarketBidParams: [...]" inside this text.
            sb.Append("PricingModel: ").Append(PricingModel).Append(", ");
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
            // Newtonsoft serializes the runtime type of PricingModel, so a SpotMarketBidParams
            // carries its maxPrice and definedDuration into the JSON.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            return Equals(obj as MoveToAwsRequest);
        }

        /// <summary>
        /// Returns true if MoveToAwsRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of MoveToAwsRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MoveToAwsRequest other) {
            if (other == null)
                return false;
                
            // Security group ids must appear in the same order to match. PricingModel compares
            // through its own virtual Equals, so a SpotMarketBidParams also compares its bid
            // fields.
            return base.Equals(other) && 
                (
                    this.SecurityGroupIds == other.SecurityGroupIds ||
                    this.SecurityGroupIds != null &&
                    other.SecurityGroupIds != null &&
                    this.SecurityGroupIds.SequenceEqual(other.SecurityGroupIds)
                ) && 
                (
                    this.PricingModel == other.PricingModel ||
                    this.PricingModel != null &&
                    this.PricingModel.Equals(other.PricingModel)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Only SecurityGroupIds and PricingModel feed this hash, and inherited fields are not
            // mixed in.
            int hash = 41;
            unchecked {
                if (this.SecurityGroupIds != null)
                    foreach (var item in this.SecurityGroupIds)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.PricingModel != null)
                    hash = hash * 59 + this.PricingModel.GetHashCode();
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
