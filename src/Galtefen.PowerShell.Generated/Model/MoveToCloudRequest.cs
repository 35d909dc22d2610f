using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Galtefen.PowerShell.Generated.Model
{ 
    /// <summary>
    /// Describes a move to cloud request
    /// </summary>
    [DataContract]
    public abstract class MoveToCloudRequest : IEquatable<MoveToCloudRequest>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets EdgeNode
        /// </summary>
        [DataMember(Name="edgeNode", EmitDefaultValue=true)]
        public EdgeNode? EdgeNode { get; set; }

        /// <summary>
        /// Gets or Sets RunMode
        /// </summary>
        [DataMember(Name="runMode", EmitDefaultValue=true)]
        public RunMode? RunMode { get; set; }

        /// <summary>
        /// Gets or Sets StoragePolicy
        /// </summary>
        [DataMember(Name="storagePolicy", EmitDefaultValue=true)]
        public StoragePolicy? StoragePolicy { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MoveToCloudRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public MoveToCloudRequest()
        {
        }
        
        /// <summary>
        /// Gets or Sets SourceVmId
        /// </summary>
        [DataMember(Name="sourceVmId", EmitDefaultValue=true)]
        public string SourceVmId { get; set; }

        /// <summary>
        /// Gets or Sets CloudDetailsName
        /// </summary>
        [DataMember(Name="cloudDetailsName", EmitDefaultValue=true)]
        public string CloudDetailsName { get; set; }

        /// <summary>
        /// Gets or Sets InstanceType
        /// </summary>
        [DataMember(Name="instanceType", EmitDefaultValue=true)]
        public string InstanceType { get; set; }

        /// <summary>
        /// Gets or Sets SubnetId
        /// </summary>
        [DataMember(Name="subnetId", EmitDefaultValue=true)]
        public string SubnetId { get; set; }

        /// <summary>
        /// Gets or Sets StaticAddress
        /// </summary>
        [DataMember(Name="staticAddress", EmitDefaultValue=true)]
        public string StaticAddress { get; set; }

        /// <summary>
        /// Gets or Sets TargetStorageSpec
        /// </summary>
        [DataMember(Name="targetStorageSpec", EmitDefaultValue=true)]
        public TargetStorageSpec TargetStorageSpec { get; set; }

        /// <summary>
        /// Gets or Sets CustomTags
        /// </summary>
        [DataMember(Name="customTags", EmitDefaultValue=true)]
        public List<Tag> CustomTags { get; set; }

        /// <summary>
        /// Gets or Sets TargetInstanceName
        /// </summary>
        [DataMember(Name="targetInstanceName", EmitDefaultValue=true)]
        public string TargetInstanceName { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Every shared request field prints here in declaration order. Null EdgeNode, RunMode
            // and StoragePolicy print as empty values.
            var sb = new StringBuilder();
            sb.Append("MoveToCloudRequest: [");
            sb.Append("SourceVmId: ").Append(SourceVmId).Append(", ");
            sb.Append("CloudDetailsName: ").Append(CloudDetailsName).Append(", ");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
            sb.Append("StaticAddress: ").Append(StaticAddress).Append(", ");
            sb.Append("EdgeNode: ").Append(EdgeNode).Append(", ");
            sb.Append("RunMode: ").Append(RunMode).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            sb.Append("TargetStorageSpec: ").Append(TargetStorageSpec).Append(", ");
            // CustomTags are printed only when the list is non-null, and each tag uses its own
            // ToString.
            if (CustomTags != null)
            {
                sb.Append("CustomTags: ").Append(string.Join(", ", CustomTags)).Append(", ");
            }
            // TargetInstanceName is always printed last, so its trailing separator is the one
            // trimmed below.
            sb.Append("TargetInstanceName: ").Append(TargetInstanceName).Append(", ");
            // Removes the final ", " so the text closes as "...TargetInstanceName: name]".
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
            // SerializeObject works on the runtime type of this, so a derived request also writes
            // its own members.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as cast lets a derived request compare here on the shared fields alone. A
            // non-request object becomes null and compares unequal.
            return Equals(obj as MoveToCloudRequest);
        }

        /// <summary>
        /// Returns true if MoveToCloudRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of MoveToCloudRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MoveToCloudRequest other)
        {

            if (ReferenceEquals(null, other)) return false;
            // The nullable enums match when both are null or both hold the same value. CustomTags
            // must hold equal tags in the same order.
            return 
                (
                    SourceVmId == other.SourceVmId ||
                    SourceVmId != null &&
                    SourceVmId.Equals(other.SourceVmId)
                ) && 
                (
                    CloudDetailsName == other.CloudDetailsName ||
                    CloudDetailsName != null &&
                    CloudDetailsName.Equals(other.CloudDetailsName)
                ) && 
                (
                    InstanceType == other.InstanceType ||
                    InstanceType != null &&
                    InstanceType.Equals(other.InstanceType)
                ) && 
                (
                    SubnetId == other.SubnetId ||
                    SubnetId != null &&
                    SubnetId.Equals(other.SubnetId)
                ) && 
                (
                    StaticAddress == other.StaticAddress ||
                    StaticAddress != null &&
                    StaticAddress.Equals(other.StaticAddress)
                ) && 
                (
                    EdgeNode == other.EdgeNode ||
                    EdgeNode != null &&
                    EdgeNode.Equals(other.EdgeNode)
                ) && 
                (
                    RunMode == other.RunMode ||
                    RunMode != null &&
                    RunMode.Equals(other.RunMode)
                ) && 
                (
                    StoragePolicy == other.StoragePolicy ||
                    StoragePolicy != null &&
                    StoragePolicy.Equals(other.StoragePolicy)
                ) && 
                (
                    TargetStorageSpec == other.TargetStorageSpec ||
                    TargetStorageSpec != null &&
                    TargetStorageSpec.Equals(other.TargetStorageSpec)
                ) && 
                (
                    CustomTags == other.CustomTags ||
                    CustomTags != null &&
                    other.CustomTags != null &&
                    CustomTags.SequenceEqual(other.CustomTags)
                ) && 
                (
                    TargetInstanceName == other.TargetInstanceName ||
                    TargetInstanceName != null &&
                    TargetInstanceName.Equals(other.TargetInstanceName)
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
                // Fields are folded in a fixed order, so the same values in different fields give
                // different hashes. Null fields, including unset enums, are skipped.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (SourceVmId != null)
                    hashCode = hashCode * 59 + SourceVmId.GetHashCode();
                if (CloudDetailsName != null)
                    hashCode = hashCode * 59 + CloudDetailsName.GetHashCode();
                if (InstanceType != null)
                    hashCode = hashCode * 59 + InstanceType.GetHashCode();
                if (SubnetId != null)
                    hashCode = hashCode * 59 + SubnetId.GetHashCode();
                if (StaticAddress != null)
                    hashCode = hashCode * 59 + StaticAddress.GetHashCode();
                if (EdgeNode != null)
                    hashCode = hashCode * 59 + EdgeNode.GetHashCode();
                if (RunMode != null)
                    hashCode = hashCode * 59 + RunMode.GetHashCode();
                if (StoragePolicy != null)
                    hashCode = hashCode * 59 + StoragePolicy.GetHashCode();
                if (TargetStorageSpec != null)
                    hashCode = hashCode * 59 + TargetStorageSpec.GetHashCode();
                if (CustomTags != null)
                    foreach (var item in CustomTags)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                if (TargetInstanceName != null)
                    hashCode = hashCode * 59 + TargetInstanceName.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // No rules are checked for the shared fields, so validation always yields an empty
            // sequence.
            yield break;
        }
    }
}
