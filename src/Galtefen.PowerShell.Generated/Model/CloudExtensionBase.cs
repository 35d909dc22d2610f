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
    /// Base class for cloud extension configurations
    /// </summary>
    [DataContract]
    public abstract class CloudExtensionBase : IEquatable<CloudExtensionBase>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Size
        /// </summary>
        [DataMember(Name="size", EmitDefaultValue=true)]
        public CeSize? Size { get; set; }
        /// <summary>
        /// Gets or Sets LicenseType
        /// </summary>
        [DataMember(Name="licenseType", EmitDefaultValue=true)]
        public LicenseType? LicenseType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudExtensionBase" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudExtensionBase() { }
        
        /// <summary>
        /// Gets or Sets CloudEdges
        /// </summary>
        [DataMember(Name="cloudEdges", EmitDefaultValue=true)]
        public List<CloudEdge> CloudEdges { get; set; }

        /// <summary>
        /// Gets or Sets Proxy
        /// </summary>
        [DataMember(Name="proxy", EmitDefaultValue=true)]
        public ProxyConfiguration Proxy { get; set; }

        /// <summary>
        /// Gets or Sets VmExporters
        /// </summary>
        [DataMember(Name="vmExporters", EmitDefaultValue=true)]
        public List<VmExporter> VmExporters { get; set; }

        /// <summary>
        /// Gets or Sets VmImporters
        /// </summary>
        [DataMember(Name="vmImporters", EmitDefaultValue=true)]
        public List<VmImporter> VmImporters { get; set; }

        /// <summary>
        /// Gets or Sets WorkloadDefaultSecurityGroupId
        /// </summary>
        [DataMember(Name="workloadDefaultSecurityGroupId", EmitDefaultValue=true)]
        public string WorkloadDefaultSecurityGroupId { get; set; }

        /// <summary>
        /// Gets or Sets WorkloadDefaultSubnetId
        /// </summary>
        [DataMember(Name="workloadDefaultSubnetId", EmitDefaultValue=true)]
        public string WorkloadDefaultSubnetId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds "CloudExtensionBase: [Size: ..., ...]"; Proxy is printed through its own
            // ToString, and null lists are left out.
            var sb = new StringBuilder();
            sb.Append("CloudExtensionBase: [");
            sb.Append("Size: ").Append(Size).Append(", ");
            sb.Append("LicenseType: ").Append(LicenseType).Append(", ");
            if (CloudEdges != null)
            {
                sb.Append("CloudEdges: ").Append(string.Join(", ", CloudEdges)).Append(", ");
            }
            sb.Append("Proxy: ").Append(Proxy).Append(", ");
            if (VmExporters != null)
            {
                sb.Append("VmExporters: ").Append(string.Join(", ", VmExporters)).Append(", ");
            }
            if (VmImporters != null)
            {
                sb.Append("VmImporters: ").Append(string.Join(", ", VmImporters)).Append(", ");
            }
            sb.Append("WorkloadDefaultSecurityGroupId: ").Append(WorkloadDefaultSecurityGroupId).Append(", ");
            sb.Append("WorkloadDefaultSubnetId: ").Append(WorkloadDefaultSubnetId).Append(", ");
            // Removes the final ", " so the text ends "...WorkloadDefaultSubnetId: x]".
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
            // Serializes the runtime object, so the JSON carries the nested CloudEdges and Proxy
            // objects along with any subclass fields.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Objects of other types cast to null and compare unequal.
            return this.Equals(obj as CloudExtensionBase);
        }

        /// <summary>
        /// Returns true if CloudExtensionBase instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudExtensionBase to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudExtensionBase other)
        {
            if (other == null)
                return false;

            // The four lists (CloudEdges, VmExporters, VmImporters) each need to be non-null on
            // both sides with equal items in the same order; a null list never equals an empty
            // one. Proxy and the other scalar fields match on reference or on their own Equals.
            return 
                (
                    this.Size == other.Size ||
                    this.Size != null &&
                    this.Size.Equals(other.Size)
                ) && 
                (
                    this.LicenseType == other.LicenseType ||
                    this.LicenseType != null &&
                    this.LicenseType.Equals(other.LicenseType)
                ) && 
                (
                    this.CloudEdges == other.CloudEdges ||
                    this.CloudEdges != null &&
                    other.CloudEdges != null &&
                    this.CloudEdges.SequenceEqual(other.CloudEdges)
                ) && 
                (
                    this.Proxy == other.Proxy ||
                    this.Proxy != null &&
                    this.Proxy.Equals(other.Proxy)
                ) && 
                (
                    this.VmExporters == other.VmExporters ||
                    this.VmExporters != null &&
                    other.VmExporters != null &&
                    this.VmExporters.SequenceEqual(other.VmExporters)
                ) && 
                (
                    this.VmImporters == other.VmImporters ||
                    this.VmImporters != null &&
                    other.VmImporters != null &&
                    this.VmImporters.SequenceEqual(other.VmImporters)
                ) && 
                (
                    this.WorkloadDefaultSecurityGroupId == other.WorkloadDefaultSecurityGroupId ||
                    this.WorkloadDefaultSecurityGroupId != null &&
                    this.WorkloadDefaultSecurityGroupId.Equals(other.WorkloadDefaultSecurityGroupId)
                ) && 
                (
                    this.WorkloadDefaultSubnetId == other.WorkloadDefaultSubnetId ||
                    this.WorkloadDefaultSubnetId != null &&
                    this.WorkloadDefaultSubnetId.Equals(other.WorkloadDefaultSubnetId)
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
                // Folds each non-null field in as hash * 59 + fieldHash starting from 41;
                // unchecked lets the multiplication wrap.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Size != null)
                    hash = hash * 59 + this.Size.GetHashCode();
                if (this.LicenseType != null)
                    hash = hash * 59 + this.LicenseType.GetHashCode();
                // List fields add their instance hash, not an item-based hash, so it can differ
                // for lists that Equals treats as equal.
                if (this.CloudEdges != null)
                    hash = hash * 59 + this.CloudEdges.GetHashCode();
                if (this.Proxy != null)
                    hash = hash * 59 + this.Proxy.GetHashCode();
                if (this.VmExporters != null)
                    hash = hash * 59 + this.VmExporters.GetHashCode();
                if (this.VmImporters != null)
                    hash = hash * 59 + this.VmImporters.GetHashCode();
                if (this.WorkloadDefaultSecurityGroupId != null)
                    hash = hash * 59 + this.WorkloadDefaultSecurityGroupId.GetHashCode();
                if (this.WorkloadDefaultSubnetId != null)
                    hash = hash * 59 + this.WorkloadDefaultSubnetId.GetHashCode();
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
