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
    /// Cloud provider&#39;s servicer instance information
    /// </summary>
    [DataContract]
    public abstract class CloudServicerBase : IEquatable<CloudServicerBase>, IValidatableObject
    {
        /// <summary>
        /// Overall health status
        /// </summary>
        /// <value>Overall health status</value>
        [DataMember(Name="status", EmitDefaultValue=true)]
        public HealthStatus? Status { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudServicerBase" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudServicerBase()
        {
        }
        /// <summary>
        /// Provider&#39;s servicer instance id
        /// </summary>
        /// <value>Provider&#39;s servicer instance id</value>
        [DataMember(Name="instanceId", EmitDefaultValue=true)]
        public string InstanceId { get; set; }
        /// <summary>
        /// Gets or Sets ManagedVmId
        /// </summary>
        [DataMember(Name="managedVmId", EmitDefaultValue=true)]
        public VmId ManagedVmId { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The label stays "CloudServicerBase" even for a derived instance, as ToString is not
            // overridden in any type shown.
            var sb = new StringBuilder();
            sb.Append("CloudServicerBase: [");
            sb.Append("InstanceId: ").Append(InstanceId).Append(", ");
            sb.Append("ManagedVmId: ").Append(ManagedVmId).Append(", ");
            sb.Append("Status: ").Append(Status).Append(", ");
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
            // Because the cast is to the base type, any two derived instances with the same three
            // fields compare equal, whatever their concrete types.
            return this.Equals(obj as CloudServicerBase);
        }

        /// <summary>
        /// Returns true if CloudServicerBase instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudServicerBase to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudServicerBase other)
        {
            if (other == null)
                return false;

            // Only InstanceId, ManagedVmId and Status take part; fields that derived classes add
            // do not affect equality here.
            return 
                (
                    this.InstanceId == other.InstanceId ||
                    this.InstanceId != null &&
                    this.InstanceId.Equals(other.InstanceId)
                ) && 
                (
                    this.ManagedVmId == other.ManagedVmId ||
                    this.ManagedVmId != null &&
                    this.ManagedVmId.Equals(other.ManagedVmId)
                ) && 
                (
                    this.Status == other.Status ||
                    this.Status != null &&
                    this.Status.Equals(other.Status)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The hash uses the same three members as Equals, so equal instances get equal hashes
            // apart from what ManagedVmId's own hash returns.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                if (this.InstanceId != null)
                    hash = hash * 59 + this.InstanceId.GetHashCode();
                if (this.ManagedVmId != null)
                    hash = hash * 59 + this.ManagedVmId.GetHashCode();
                if (this.Status != null)
                    hash = hash * 59 + this.Status.GetHashCode();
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
            // Validation always passes with no results.
            yield break;
        }
    }

}
