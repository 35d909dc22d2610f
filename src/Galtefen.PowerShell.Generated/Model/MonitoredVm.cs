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
    /// Describes a monitored vm
    /// </summary>
    [DataContract]
    public class MonitoredVm : IEquatable<MonitoredVm>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="MonitoredVm" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public MonitoredVm()
        {
        }
        
        /// <summary>
        /// Gets or Sets VmId
        /// </summary>
        [DataMember(Name="vmId", EmitDefaultValue=true)]
        public string VmId { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null VmId prints as an empty value, giving "MonitoredVm: [VmId: ]".
            var sb = new StringBuilder();
            sb.Append("MonitoredVm: [");
            sb.Append("VmId: ").Append(VmId).Append(", ");
            // Trims the single trailing separator, so an id of "x" gives "MonitoredVm: [VmId: x]".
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
            // VmId is written under the name "vmId" and as null when unset.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as MonitoredVm);
        }

        /// <summary>
        /// Returns true if MonitoredVm instances are equal
        /// </summary>
        /// <param name="other">Instance of MonitoredVm to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MonitoredVm other)
        {

            if (ReferenceEquals(null, other)) return false;
            // Two null VmIds count as equal. Otherwise the strings are compared with the ordinal
            // string Equals.
            return 
                (
                    VmId == other.VmId ||
                    VmId != null &&
                    VmId.Equals(other.VmId)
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
                // A null VmId leaves the hash at 41. Otherwise it becomes 41 * 59 + the string's
                // hash.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (VmId != null)
                    hashCode = hashCode * 59 + VmId.GetHashCode();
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
            // No rules are checked for this model, so validation always yields an empty sequence.
            yield break;
        }
    }
}
