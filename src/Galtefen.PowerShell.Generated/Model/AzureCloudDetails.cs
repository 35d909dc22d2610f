using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Azure cloud configuration details
    /// </summary>
    [DataContract]
    public class AzureCloudDetails : CloudDetails, IEquatable<AzureCloudDetails>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureCloudDetails" /> class.
        /// </summary>
        [JsonConstructor]
        public AzureCloudDetails() { }

        /// <summary>
        /// Gets or Sets Subnet
        /// </summary>
        [DataMember(Name="subnet", EmitDefaultValue=true)]
        public string Subnet { get; set; }

        /// <summary>
        /// Gets or Sets SecurityGroupId
        /// </summary>
        [DataMember(Name="securityGroupId", EmitDefaultValue=true)]
        public string SecurityGroupId { get; set; }

        /// <summary>
        /// Gets or Sets ResourceGroup
        /// </summary>
        [DataMember(Name="resourceGroup", EmitDefaultValue=true)]
        public string ResourceGroup { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("AzureCloudDetails: [");
            sb.Append("Name: ").Append(Name).Append(", ");
            sb.Append("Status: ").Append(Status).Append(", ");
            if (HealthChecks != null)
                sb.Append("HealthChecks: ").Append(string.Join(", ", HealthChecks)).Append(", ");
            sb.Append("CredentialsId: ").Append(CredentialsId).Append(", ");
            if (OperationLinks != null)
                sb.Append("OperationLinks: ").Append(string.Join(", ", OperationLinks)).Append(", ");
            sb.Append("Subnet: ").Append(Subnet).Append(", ");
            sb.Append("SecurityGroupId: ").Append(SecurityGroupId).Append(", ");
            sb.Append("ResourceGroup: ").Append(ResourceGroup).Append(", ");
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
            return this.Equals(obj as AzureCloudDetails);
        }

        /// <summary>
        /// Returns true if AzureCloudDetails instances are equal
        /// </summary>
        /// <param name="other">Instance of AzureCloudDetails to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AzureCloudDetails other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.Subnet == other.Subnet ||
                    this.Subnet != null &&
                    this.Subnet.Equals(other.Subnet)
                ) &&
                (
                    this.SecurityGroupId == other.SecurityGroupId ||
                    this.SecurityGroupId != null &&
                    this.SecurityGroupId.Equals(other.SecurityGroupId)
                ) &&
                (
                    this.ResourceGroup == other.ResourceGroup ||
                    this.ResourceGroup != null &&
                    this.ResourceGroup.Equals(other.ResourceGroup)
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
                if (this.Subnet != null)
                    hash = hash * 59 + this.Subnet.GetHashCode();
                if (this.SecurityGroupId != null)
                    hash = hash * 59 + this.SecurityGroupId.GetHashCode();
                if (this.ResourceGroup != null)
                    hash = hash * 59 + this.ResourceGroup.GetHashCode();
                return hash;
            }
        }
    }
}
