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
    /// Page of managedVmDescription
    /// </summary>
    [DataContract]
    public class ManagedVmDescriptionPage :  Page, IEquatable<ManagedVmDescriptionPage>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ManagedVmDescriptionPage" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public ManagedVmDescriptionPage()
        {
        }
        
        /// <summary>
        /// Gets or Sets Content
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=true)]
        public List<ManagedVmDescription> Content { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Number, NumberOfElements, TotalElements and TotalPages come from the Page base and
            // print before Content.
            var sb = new StringBuilder();
            sb.Append("ManagedVmDescriptionPage: [");
            sb.Append("Number: ").Append(Number).Append(", ");
            sb.Append("NumberOfElements: ").Append(NumberOfElements).Append(", ");
            sb.Append("TotalElements: ").Append(TotalElements).Append(", ");
            sb.Append("TotalPages: ").Append(TotalPages).Append(", ");
            // The Content label is omitted when Content is null. Otherwise each description is
            // joined with ", " using its own ToString.
            if (Content != null)
            {
                sb.Append("Content: ").Append(string.Join(", ", Content)).Append(", ");
            }
            // Removes the separator after the last field, so the text always ends with the field
            // value and then "]".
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
            // Serializes the inherited paging fields along with Content.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as ManagedVmDescriptionPage);
        }

        /// <summary>
        /// Returns true if ManagedVmDescriptionPage instances are equal
        /// </summary>
        /// <param name="other">Instance of ManagedVmDescriptionPage to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ManagedVmDescriptionPage other)
        {

            if (ReferenceEquals(null, other)) return false;
            // The inherited paging fields are compared first by the base Equals. Content matches
            // when both are null, the same reference, or hold equal items in the same order.
            return base.Equals(other) && 
                (
                    Content == other.Content ||
                    Content != null &&
                    Content.SequenceEqual(other.Content)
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
                // Only Content feeds this hash; the inherited paging fields are not mixed in. A
                // page with null Content hashes to 41.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (Content != null)
                    hashCode = hashCode * 59 + Content.GetHashCode();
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
            // No rules are checked for a page, so validation always yields an empty sequence.
            yield break;
        }
    }
}
