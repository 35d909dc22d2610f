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
    /// Describes a managed vm
    /// </summary>
    [DataContract]
    public class ManagedVmDescription : IEquatable<ManagedVmDescription>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ManagedVmDescription" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public ManagedVmDescription()
        {
        }
        
        /// <summary>
        /// Gets or Sets Target
        /// </summary>
        [DataMember(Name="target", EmitDefaultValue=true)]
        public CloudVmInfo Target { get; set; }

        /// <summary>
        /// Gets or Sets Origin
        /// </summary>
        [DataMember(Name="origin", EmitDefaultValue=true)]
        public OriginDescription Origin { get; set; }

        /// <summary>
        /// Gets or Sets StateInfo
        /// </summary>
        [DataMember(Name="stateInfo", EmitDefaultValue=true)]
        public VmStateDescription StateInfo { get; set; }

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
            // Fields are written in declaration order, each followed by ", ". A null field still
            // prints its label with an empty value.
            var sb = new StringBuilder();
            sb.Append("ManagedVmDescription: [");
            sb.Append("Target: ").Append(Target).Append(", ");
            sb.Append("Origin: ").Append(Origin).Append(", ");
            sb.Append("StateInfo: ").Append(StateInfo).Append(", ");
            // The OperationLinks label is left out entirely when the list is null. Otherwise its
            // items are joined with ", " using each item's own ToString.
            if (OperationLinks != null)
            {
                sb.Append("OperationLinks: ").Append(string.Join(", ", OperationLinks)).Append(", ");
            }
            // Drops the separator left after the last field, so "[Target: a, Origin: b, " becomes
            // "[Target: a, Origin: b" before the closing bracket.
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
            // Serializes the whole object with indentation, using the member names given in the
            // DataMember attributes.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a ManagedVmDescription arrives as null and so compares
            // unequal.
            return Equals(obj as ManagedVmDescription);
        }

        /// <summary>
        /// Returns true if ManagedVmDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of ManagedVmDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ManagedVmDescription other)
        {

            // Null never equals an instance. After this check each field matches when both sides
            // are null, the same reference, or equal by their own Equals.
            if (ReferenceEquals(null, other)) return false;
            // OperationLinks only match when both lists hold equal items in the same order, so a
            // reordered list is unequal.
            return 
                (
                    Target == other.Target ||
                    Target != null &&
                    Target.Equals(other.Target)
                ) && 
                (
                    Origin == other.Origin ||
                    Origin != null &&
                    Origin.Equals(other.Origin)
                ) && 
                (
                    StateInfo == other.StateInfo ||
                    StateInfo != null &&
                    StateInfo.Equals(other.StateInfo)
                ) && 
                (
                    OperationLinks == other.OperationLinks ||
                    OperationLinks != null &&
                    OperationLinks.SequenceEqual(other.OperationLinks)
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
                // Starts at 41 and folds in each non-null field as hash * 59 + field hash; null
                // fields are skipped. With only Target set the result is 41 * 59 + Target's hash,
                // that is 2419 plus that hash.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (Target != null)
                    hashCode = hashCode * 59 + Target.GetHashCode();
                if (Origin != null)
                    hashCode = hashCode * 59 + Origin.GetHashCode();
                if (StateInfo != null)
                    hashCode = hashCode * 59 + StateInfo.GetHashCode();
                if (OperationLinks != null)
                    hashCode = hashCode * 59 + OperationLinks.GetHashCode();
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
