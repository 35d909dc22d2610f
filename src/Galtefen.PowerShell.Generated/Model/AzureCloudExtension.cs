using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Azure cloud extension definition and environment-specific settings
    /// </summary>
    [DataContract]
    public class AzureCloudExtension : CloudExtensionBase, IEquatable<AzureCloudExtension>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureCloudExtension" /> class.
        /// </summary>
        [JsonConstructor]
        public AzureCloudExtension() { }

        /// <summary>
        /// Gets or Sets Region
        /// </summary>
        [DataMember(Name="region", EmitDefaultValue=true)]
        public string Region { get; set; }

        /// <summary>
        /// Gets or Sets InfraSecurityGroupId
        /// </summary>
        [DataMember(Name="infraSecurityGroupId", EmitDefaultValue=true)]
        public string InfraSecurityGroupId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("AzureCloudExtension: [");
            sb.Append("Size: ").Append(Size).Append(", ");
            sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
            if (CloudEdges != null)
                sb.Append("CloudEdges: ").Append(string.Join(", ", CloudEdges)).Append(", ");
            sb.Append("Proxy: ").Append(Proxy).Append(", ");
            if (VmExporters != null)
                sb.Append("VmExporters: ").Append(string.Join(", ", VmExporters)).Append(", ");
            if (VmImporters != null)
                sb.Append("VmImporters: ").Append(string.Join(", ", VmImporters)).Append(", ");
            sb.Append("WorkloadDefaultSecurityGroupId: ").Append(WorkloadDefaultSecurityGroupId).Append(", ");
            sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
            sb.Append("Region: ").Append(Region).Append(", ");
            sb.Append("InfraSecurityGroupId: ").Append(InfraSecurityGroupId).Append(", ");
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
            return this.Equals(obj as AzureCloudExtension);
        }

        /// <summary>
        /// Returns true if AzureCloudExtension instances are equal
        /// </summary>
        /// <param name="other">Instance of AzureCloudExtension to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AzureCloudExtension other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.Region == other.Region ||
                    this.Region != null &&
                    this.Region.Equals(other.Region)
                ) &&
                (
                    this.InfraSecurityGroupId == other.InfraSecurityGroupId ||
                    this.InfraSecurityGroupId != null &&
                    this.InfraSecurityGroupId.Equals(other.InfraSecurityGroupId)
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
                if (this.Region != null)
                    hash = hash * 59 + this.Region.GetHashCode();
                if (this.InfraSecurityGroupId != null)
                    hash = hash * 59 + this.InfraSecurityGroupId.GetHashCode();
                return hash;
            }
        }
    }
}
