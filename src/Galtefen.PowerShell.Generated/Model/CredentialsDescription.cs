using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Base class for descriptions of stored cloud credentials
    /// </summary>
    [DataContract]
    public abstract class CredentialsDescription : IEquatable<CredentialsDescription>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CredentialsDescription" /> class.
        /// </summary>
        protected CredentialsDescription() { }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=true)]
        public CredentialsId Id { get; set; }

        /// <summary>
        /// Gets or Sets CloudProvider
        /// </summary>
        [DataMember(Name="cloudProvider", EmitDefaultValue=true)]
        public CloudProvider? CloudProvider { get; set; }

        /// <summary>
        /// Gets or Sets OperationLinks
        /// </summary>
        [DataMember(Name="operationLinks", EmitDefaultValue=true)]
        public List<OperationLink> OperationLinks { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("CredentialsDescription: [");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("CloudProvider: ").Append(CloudProvider).Append(", ");
            if (OperationLinks != null)
                sb.Append("OperationLinks: ").Append(string.Join(", ", OperationLinks)).Append(", ");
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
            return this.Equals(obj as CredentialsDescription);
        }

        /// <summary>
        /// Returns true if CredentialsDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of CredentialsDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CredentialsDescription other)
        {
            // Instances of different subclasses are never equal, even when the base members match.
            if (other == null || other.GetType() != this.GetType())
                return false;

            return
                (
                    this.Id == other.Id ||
                    this.Id != null &&
                    this.Id.Equals(other.Id)
                ) &&
                (
                    this.CloudProvider == other.CloudProvider ||
                    this.CloudProvider != null &&
                    this.CloudProvider.Equals(other.CloudProvider)
                ) &&
                (
                    this.OperationLinks == other.OperationLinks ||
                    this.OperationLinks != null &&
                    other.OperationLinks != null &&
                    this.OperationLinks.SequenceEqual(other.OperationLinks)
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
                if (this.Id != null)
                    hash = hash * 59 + this.Id.GetHashCode();
                if (this.CloudProvider != null)
                    hash = hash * 59 + this.CloudProvider.GetHashCode();
                if (this.OperationLinks != null)
                    foreach (var item in this.OperationLinks)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }
    }
}
