using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Vm information in cloud provider
    /// </summary>
    [DataContract]
    public abstract class CloudVmInfo : IEquatable<CloudVmInfo>, IValidatableObject
    {
        /// <summary>
        /// Current power state of Vm
        /// </summary>
        /// <value>Current power state of Vm</value>
        [DataMember(Name="powerState", EmitDefaultValue=true)]
        public PowerState? PowerState { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudVmInfo" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudVmInfo()
        {
        }
        /// <summary>
        /// Error details
        /// </summary>
        /// <value>Error details</value>
        [DataMember(Name="errorDetails", EmitDefaultValue=true)]
        public StringToObjectMap ErrorDetails { get; set; }
        /// <summary>
        /// Vm identifier in cloud provider
        /// </summary>
        /// <value>Vm identifier in cloud provider</value>
        [DataMember(Name="id", EmitDefaultValue=true)]
        public string Id { get; set; }
        /// <summary>
        /// Private ip address
        /// </summary>
        /// <value>Private ip address</value>
        [DataMember(Name="privateIpAddress", EmitDefaultValue=true)]
        public string PrivateIpAddress { get; set; }
        /// <summary>
        /// Public ip address
        /// </summary>
        /// <value>Public ip address</value>
        [DataMember(Name="publicIpAddress", EmitDefaultValue=true)]
        public string PublicIpAddress { get; set; }
        /// <summary>
        /// vpc/vNetUri
        /// </summary>
        /// <value>vpc/vNetUri</value>
        [DataMember(Name="subnetId", EmitDefaultValue=true)]
        public string SubnetId { get; set; }
        /// <summary>
        /// Tags (GCE 1.5, EC2, Azure or metadata in OpenStack)
        /// </summary>
        /// <value>Tags (GCE 1.5, EC2, Azure or metadata in OpenStack)</value>
        [DataMember(Name="tags", EmitDefaultValue=true)]
        public List<Tag> Tags { get; set; }
        /// <summary>
        /// Gets or Sets InstanceType
        /// </summary>
        [DataMember(Name="instanceType", EmitDefaultValue=true)]
        public InstanceType InstanceType { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Tags are left out of the text when null; every other field prints its label even
            // when its value is empty.
            var sb = new StringBuilder();
            sb.Append("CloudVmInfo: [");
            sb.Append("ErrorDetails: ").Append(ErrorDetails).Append(", ");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("PowerState: ").Append(PowerState).Append(", ");
            sb.Append("PrivateIpAddress: ").Append(PrivateIpAddress).Append(", ");
            sb.Append("PublicIpAddress: ").Append(PublicIpAddress).Append(", ");
            sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
            if (Tags != null)
            {
                sb.Append("Tags: ").Append(String.Join(", ", Tags)).Append(", ");
            }
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            // remove last , if exists
            if (sb.ToString().EndsWith(", "))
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
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as CloudVmInfo);
        }

        /// <summary>
        /// Returns true if CloudVmInfo instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudVmInfo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudVmInfo other)
        {
            if (other == null)
                return false;

            // All eight members must match; Tags are compared item by item in order, and
            // ErrorDetails through that type's own Equals.
            return 
                (
                    this.ErrorDetails == other.ErrorDetails ||
                    this.ErrorDetails != null &&
                    this.ErrorDetails.Equals(other.ErrorDetails)
                ) && 
                (
                    this.Id == other.Id ||
                    this.Id != null &&
                    this.Id.Equals(other.Id)
                ) && 
                (
                    this.PowerState == other.PowerState ||
                    this.PowerState != null &&
                    this.PowerState.Equals(other.PowerState)
                ) && 
                (
                    this.PrivateIpAddress == other.PrivateIpAddress ||
                    this.PrivateIpAddress != null &&
                    this.PrivateIpAddress.Equals(other.PrivateIpAddress)
                ) && 
                (
                    this.PublicIpAddress == other.PublicIpAddress ||
                    this.PublicIpAddress != null &&
                    this.PublicIpAddress.Equals(other.PublicIpAddress)
                ) && 
                (
                    this.SubnetId == other.SubnetId ||
                    this.SubnetId != null &&
                    this.SubnetId.Equals(other.SubnetId)
                ) && 
                (
                    this.Tags == other.Tags ||
                    this.Tags != null &&
                    other.Tags != null &&
                    this.Tags.SequenceEqual(other.Tags)
                ) && 
                (
                    this.InstanceType == other.InstanceType ||
                    this.InstanceType != null &&
                    this.InstanceType.Equals(other.InstanceType)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Members are mixed in the same order Equals checks them; each step is hash = hash *
            // 59 + member, with wrapping on overflow.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                if (this.ErrorDetails != null)
                    hash = hash * 59 + this.ErrorDetails.GetHashCode();
                if (this.Id != null)
                    hash = hash * 59 + this.Id.GetHashCode();
                if (this.PowerState != null)
                    hash = hash * 59 + this.PowerState.GetHashCode();
                if (this.PrivateIpAddress != null)
                    hash = hash * 59 + this.PrivateIpAddress.GetHashCode();
                if (this.PublicIpAddress != null)
                    hash = hash * 59 + this.PublicIpAddress.GetHashCode();
                if (this.SubnetId != null)
                    hash = hash * 59 + this.SubnetId.GetHashCode();
                // The Tags list adds the hashes of its items, so equal but separate lists give the
                // same hash, as Equals treats them as equal.
                if (this.Tags != null)
                    foreach (var item in this.Tags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.InstanceType != null)
                    hash = hash * 59 + this.InstanceType.GetHashCode();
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
            // No validation rules exist, so an instance with no Id still passes.
            yield break;
        }
    }

}
