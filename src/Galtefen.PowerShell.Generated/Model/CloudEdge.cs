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
    /// Edge server for cloud internal network
    /// </summary>
    [DataContract]
    public abstract class CloudEdge : IEquatable<CloudEdge>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets EdgeNode
        /// </summary>
        [DataMember(Name="edgeNode", EmitDefaultValue=true)]
        public EdgeNode? EdgeNode { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudEdge" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudEdge() { }
        
        /// <summary>
        /// Gets or Sets InstanceId
        /// </summary>
        [DataMember(Name="instanceId", EmitDefaultValue=true)]
        public string InstanceId { get; set; }

        /// <summary>
        /// Gets or Sets PrivateIp
        /// </summary>
        [DataMember(Name="privateIp", EmitDefaultValue=true)]
        public string PrivateIp { get; set; }

        /// <summary>
        /// Gets or Sets NetworkInterfaceId
        /// </summary>
        [DataMember(Name="networkInterfaceId", EmitDefaultValue=true)]
        public string NetworkInterfaceId { get; set; }

        /// <summary>
        /// Gets or Sets Version
        /// </summary>
        [DataMember(Name="version", EmitDefaultValue=true)]
        public string Version { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds "CloudEdge: [InstanceId: ..., Version: ...]"; EdgeNode is printed after
            // NetworkInterfaceId, not in declaration order.
            var sb = new StringBuilder();
            sb.Append("CloudEdge: [");
            sb.Append("InstanceId: ").Append(InstanceId).Append(", ");
            sb.Append("PrivateIp: ").Append(PrivateIp).Append(", ");
            sb.Append("NetworkInterfaceId: ").Append(NetworkInterfaceId).Append(", ");
            sb.Append("EdgeNode: ").Append(EdgeNode).Append(", ");
            sb.Append("Version: ").Append(Version).Append(", ");
            // Every field is appended with ", ", so this always trims the last separator before
            // the closing bracket.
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
            // Serializes the runtime object as indented JSON, so subclass members appear too.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A non-CloudEdge argument casts to null and compares unequal.
            return this.Equals(obj as CloudEdge);
        }

        /// <summary>
        /// Returns true if CloudEdge instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudEdge to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudEdge other)
        {
            if (other == null)
                return false;

            // All five fields must match. Each matches on the same reference, both null, or equal
            // values; the nullable EdgeNode compares as null on both sides or as equal values.
            return 
                (
                    this.InstanceId == other.InstanceId ||
                    this.InstanceId != null &&
                    this.InstanceId.Equals(other.InstanceId)
                ) && 
                (
                    this.PrivateIp == other.PrivateIp ||
                    this.PrivateIp != null &&
                    this.PrivateIp.Equals(other.PrivateIp)
                ) && 
                (
                    this.NetworkInterfaceId == other.NetworkInterfaceId ||
                    this.NetworkInterfaceId != null &&
                    this.NetworkInterfaceId.Equals(other.NetworkInterfaceId)
                ) && 
                (
                    this.EdgeNode == other.EdgeNode ||
                    this.EdgeNode != null &&
                    this.EdgeNode.Equals(other.EdgeNode)
                ) && 
                (
                    this.Version == other.Version ||
                    this.Version != null &&
                    this.Version.Equals(other.Version)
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
                // Starts at 41 and folds in each non-null field as hash * 59 + fieldHash, so the
                // field order here changes the result.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.InstanceId != null)
                    hash = hash * 59 + this.InstanceId.GetHashCode();
                if (this.PrivateIp != null)
                    hash = hash * 59 + this.PrivateIp.GetHashCode();
                if (this.NetworkInterfaceId != null)
                    hash = hash * 59 + this.NetworkInterfaceId.GetHashCode();
                if (this.EdgeNode != null)
                    hash = hash * 59 + this.EdgeNode.GetHashCode();
                if (this.Version != null)
                    hash = hash * 59 + this.Version.GetHashCode();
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
            // No checks are made, so validation always succeeds.
            yield break;
        }
    }
}
