using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Reconfigure request for a VM running in Azure
    /// </summary>
    [DataContract]
    public class AzureReconfigureVmRequest : ReconfigureVmRequest, IEquatable<AzureReconfigureVmRequest>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureReconfigureVmRequest" /> class.
        /// </summary>
        [JsonConstructor]
        public AzureReconfigureVmRequest() { }

        /// <summary>
        /// Gets or Sets SecurityGroupIds
        /// </summary>
        [DataMember(Name="securityGroupIds", EmitDefaultValue=true)]
        public List<string> SecurityGroupIds { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("AzureReconfigureVmRequest: [");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            if (SecurityGroupIds != null)
                sb.Append("SecurityGroupIds: ").Append(string.Join(", ", SecurityGroupIds)).Append(", ");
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
            return this.Equals(obj as AzureReconfigureVmRequest);
        }

        /// <summary>
        /// Returns true if AzureReconfigureVmRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AzureReconfigureVmRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AzureReconfigureVmRequest other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.SecurityGroupIds == other.SecurityGroupIds ||
                    this.SecurityGroupIds != null &&
                    other.SecurityGroupIds != null &&
                    this.SecurityGroupIds.SequenceEqual(other.SecurityGroupIds)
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
                if (this.SecurityGroupIds != null)
                    foreach (var item in this.SecurityGroupIds)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }
    }
}
