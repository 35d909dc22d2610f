using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using Galtefen.PowerShell.Generated.Client;


namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// VmProvisioningInfo
    /// </summary>
    [DataContract]
    public class VmProvisioningInfo : IEquatable<VmProvisioningInfo>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets VmId
        /// </summary>
        [DataMember(Name="vmId", EmitDefaultValue=true)]
        public string VmId { get; set; }

        /// <summary>
        /// Gets or Sets VmName
        /// </summary>
        [DataMember(Name="vmName", EmitDefaultValue=true)]
        public string VmName { get; set; }

        /// <summary>
        /// Gets or Sets Firmware
        /// </summary>
        [DataMember(Name="firmware", EmitDefaultValue=true)]
        public FirmwareType? Firmware { get; set; }

        /// <summary>
        /// Gets or Sets CpuCount
        /// </summary>
        [DataMember(Name="cpuCount", EmitDefaultValue=true)]
        public int? CpuCount { get; set; }

        /// <summary>
        /// Gets or Sets MemorySizeGB
        /// </summary>
        [DataMember(Name="memorySizeGB", EmitDefaultValue=true)]
        public double? MemorySizeGB { get; set; }

        /// <summary>
        /// Gets or Sets DiskCount
        /// </summary>
        [DataMember(Name="diskCount", EmitDefaultValue=true)]
        public int? DiskCount { get; set; }

        /// <summary>
        /// Gets or Sets CommittedStorageBytes
        /// </summary>
        [DataMember(Name="committedStorageBytes", EmitDefaultValue=true)]
        public long? CommittedStorageBytes { get; set; }

        /// <summary>
        /// Gets or Sets OsName
        /// </summary>
        [DataMember(Name="osName", EmitDefaultValue=true)]
        public string OsName { get; set; }

        /// <summary>
        /// Gets or Sets OsId
        /// </summary>
        [DataMember(Name="osId", EmitDefaultValue=true)]
        public string OsId { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="VmProvisioningInfo" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public VmProvisioningInfo()
        {
        }
        
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Null properties print as an empty value after their label.
            var sb = new StringBuilder();
            sb.Append("VmProvisioningInfo: [");
            sb.Append("VmId: ").Append(VmId).Append(", ");
            sb.Append("VmName: ").Append(VmName).Append(", ");
            sb.Append("Firmware: ").Append(Firmware).Append(", ");
            sb.Append("CpuCount: ").Append(CpuCount).Append(", ");
            sb.Append("MemorySizeGB: ").Append(MemorySizeGB).Append(", ");
            sb.Append("DiskCount: ").Append(DiskCount).Append(", ");
            sb.Append("CommittedStorageBytes: ").Append(CommittedStorageBytes).Append(", ");
            sb.Append("OsName: ").Append(OsName).Append(", ");
            sb.Append("OsId: ").Append(OsId).Append(", ");
            // The trailing separator is removed, giving "...OsId: x]" instead of "...OsId: x, ]".
            if (sb.ToString().EndsWith(", ")) {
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
            // EmitDefaultValue is true, so the members are also written when they are null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A non-VmProvisioningInfo object, or null, becomes null here and therefore compares
            // unequal.
            return Equals(obj as VmProvisioningInfo);
        }

        /// <summary>
        /// Returns true if VmProvisioningInfo instances are equal
        /// </summary>
        /// <param name="other">Instance of VmProvisioningInfo to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VmProvisioningInfo other)
        {
            if (other == null)
                return false;

            // Each field matches when both sides are the same (including both null), or when the
            // left side is non-null and Equals the right. The nullable comparisons use value
            // semantics, and the strings are compared ordinally and case-sensitively. MemorySizeGB
            // is compared by exact double value.
            return 
                (
                    this.VmId == other.VmId ||
                    this.VmId != null &&
                    this.VmId.Equals(other.VmId)
                ) && 
                (
                    this.VmName == other.VmName ||
                    this.VmName != null &&
                    this.VmName.Equals(other.VmName)
                ) && 
                (
                    this.Firmware == other.Firmware ||
                    this.Firmware != null &&
                    this.Firmware.Equals(other.Firmware)
                ) && 
                (
                    this.CpuCount == other.CpuCount ||
                    this.CpuCount != null &&
                    this.CpuCount.Equals(other.CpuCount)
                ) && 
                (
                    this.MemorySizeGB == other.MemorySizeGB ||
                    this.MemorySizeGB != null &&
                    this.MemorySizeGB.Equals(other.MemorySizeGB)
                ) && 
                (
                    this.DiskCount == other.DiskCount ||
                    this.DiskCount != null &&
                    this.DiskCount.Equals(other.DiskCount)
                ) && 
                (
                    this.CommittedStorageBytes == other.CommittedStorageBytes ||
                    this.CommittedStorageBytes != null &&
                    this.CommittedStorageBytes.Equals(other.CommittedStorageBytes)
                ) && 
                (
                    this.OsName == other.OsName ||
                    this.OsName != null &&
                    this.OsName.Equals(other.OsName)
                ) && 
                (
                    this.OsId == other.OsId ||
                    this.OsId != null &&
                    this.OsId.Equals(other.OsId)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Multiply-add overflow wraps silently in an unchecked block instead of throwing.
            unchecked // Overflow is fine, just wrap
                {
                    // Starting from 41, each non-null field folds in as hash * 59 + fieldHash.
                    // With VmId hashing to 1 and every other field null, the result is 41 * 59 + 1
                    // = 2420.
                    int hash = 41;
                    // A null field is skipped rather than mixed in as zero, which keeps the hash
                    // consistent with the null-equals-null rule in Equals.
                    if (this.VmId != null)
                        hash = hash * 59 + this.VmId.GetHashCode();
                    if (this.VmName != null)
                        hash = hash * 59 + this.VmName.GetHashCode();
                    if (this.Firmware != null)
                        hash = hash * 59 + this.Firmware.GetHashCode();
                    if (this.CpuCount != null)
                        hash = hash * 59 + this.CpuCount.GetHashCode();
                    if (this.MemorySizeGB != null)
                        hash = hash * 59 + this.MemorySizeGB.GetHashCode();
                    if (this.DiskCount != null)
                        hash = hash * 59 + this.DiskCount.GetHashCode();
                    if (this.CommittedStorageBytes != null)
                        hash = hash * 59 + this.CommittedStorageBytes.GetHashCode();
                    if (this.OsName != null)
                        hash = hash * 59 + this.OsName.GetHashCode();
                    if (this.OsId != null)
                        hash = hash * 59 + this.OsId.GetHashCode();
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
            // No constraints are enforced, so any combination of values, including negative
            // counts, passes validation.
            yield break;
         }
    }
}
