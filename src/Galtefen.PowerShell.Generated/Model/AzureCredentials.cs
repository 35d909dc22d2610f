using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Azure credentials for object creation
    /// </summary>
    [DataContract]
    public class AzureCredentials : CloudCredentials, IEquatable<AzureCredentials>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureCredentials" /> class.
        /// </summary>
        [JsonConstructor]
        public AzureCredentials() { }

        /// <summary>
        /// Gets or Sets ClientId
        /// </summary>
        [DataMember(Name="clientId", EmitDefaultValue=true)]
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or Sets SubscriptionId
        /// </summary>
        [DataMember(Name="subscriptionId", EmitDefaultValue=true)]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Gets or Sets TenantId
        /// </summary>
        [DataMember(Name="tenantId", EmitDefaultValue=true)]
        public string TenantId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("AzureCredentials: [");
            sb.Append("ClientId: ").Append(ClientId).Append(", ");
            sb.Append("SubscriptionId: ").Append(SubscriptionId).Append(", ");
            sb.Append("TenantId: ").Append(TenantId).Append(", ");
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as AzureCredentials);
        }

        /// <summary>
        /// Returns true if AzureCredentials instances are equal
        /// </summary>
        /// <param name="other">Instance of AzureCredentials to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AzureCredentials other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.ClientId == other.ClientId ||
                    this.ClientId != null &&
                    this.ClientId.Equals(other.ClientId)
                ) &&
                (
                    this.SubscriptionId == other.SubscriptionId ||
                    this.SubscriptionId != null &&
                    this.SubscriptionId.Equals(other.SubscriptionId)
                ) &&
                (
                    this.TenantId == other.TenantId ||
                    this.TenantId != null &&
                    this.TenantId.Equals(other.TenantId)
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
                if (this.ClientId != null)
                    hash = hash * 59 + this.ClientId.GetHashCode();
                if (this.SubscriptionId != null)
                    hash = hash * 59 + this.SubscriptionId.GetHashCode();
                if (this.TenantId != null)
                    hash = hash * 59 + this.TenantId.GetHashCode();
                return hash;
            }
        }
    }
}
