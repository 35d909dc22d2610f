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
    /// VM ID
    /// </summary>
    [DataContract]
    public class VmId : EntityId, IEquatable<VmId>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="VmId" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public VmId() : base()
        {
            
        }
        
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("VmId: [");
            sb.Append("Value: ").Append(Value).Append(", ");
            // Only the trailing ", " is trimmed, which gives "VmId: [Value: v]". A null Value
            // leaves "VmId: [Value: ]".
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
            // The JSON is indented and includes the members declared on the base type.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as VmId);
        }

        /// <summary>
        /// Returns true if VmId instances are equal
        /// </summary>
        /// <param name="other">Instance of VmId to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VmId other)
        {
            if (other == null)
                return false;

            // Equality is delegated entirely to the base comparison, so no VmId-specific field
            // takes part.
            return 
                base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The constant hash means all VmId keys collide in hash tables. Equal instances still
            // hash the same.
            unchecked // Overflow is fine, just wrap
                {
                    int hash = 41;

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
            // The iterator yields nothing, so any VmId passes validation.
            yield break;
         }
    }
}
