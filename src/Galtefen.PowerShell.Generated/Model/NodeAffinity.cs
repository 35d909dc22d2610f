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
    /// Describes a set of nodes associated with a node group for a post-migration node affinity schedule of a VM
    /// </summary>
    [DataContract]
    public class NodeAffinity : IEquatable<NodeAffinity>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeAffinity" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public NodeAffinity()
        {
            
        }
        
        /// <summary>
        /// Gets or Sets Key
        /// </summary>
        [DataMember(Name="key", EmitDefaultValue=true)]
        public string Key { get; set; }

        /// <summary>
        /// Gets or Sets _Operator
        /// </summary>
        [DataMember(Name="operator", EmitDefaultValue=true)]
        public ModelOperator _Operator { get; set; }

        /// <summary>
        /// Gets or Sets Values
        /// </summary>
        [DataMember(Name="values", EmitDefaultValue=true)]
        public List<string> Values { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Key, the operator and the values print in declaration order.
            var sb = new StringBuilder();
            sb.Append("NodeAffinity: [");
            sb.Append("Key: ").Append(Key).Append(", ");
            // The operator keeps its underscored property name as the label here, although JSON
            // names it "operator".
            sb.Append("_Operator: ").Append(_Operator).Append(", ");
            // The Values label is omitted when the list is null; otherwise the values are joined
            // with ", ".
            if (Values != null)
            {
                sb.Append("Values: ").Append(string.Join(", ", Values)).Append(", ");
            }
            // Removes the separator after the last field written.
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
            // _Operator is serialized under the name "operator".
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A non-NodeAffinity argument becomes null and compares unequal.
            return Equals(obj as NodeAffinity);
        }

        /// <summary>
        /// Returns true if NodeAffinity instances are equal
        /// </summary>
        /// <param name="other">Instance of NodeAffinity to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NodeAffinity other)
        {

            if (ReferenceEquals(null, other)) return false;
            // _Operator is compared without a null check. Values must hold equal strings in the
            // same order.
            return 
                (
                    Key == other.Key ||
                    Key != null &&
                    Key.Equals(other.Key)
                ) && 
                (
                    _Operator == other._Operator ||
                    _Operator.Equals(other._Operator)
                ) && 
                (
                    Values == other.Values ||
                    Values != null &&
                    other.Values != null &&
                    Values.SequenceEqual(other.Values)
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
                // A null Key or Values is skipped.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (Key != null)
                    hashCode = hashCode * 59 + Key.GetHashCode();
                // _Operator is always folded in, even when Key is null.
                hashCode = hashCode * 59 + _Operator.GetHashCode();
                if (Values != null)
                    foreach (var item in Values)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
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
