using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Names one instance to serve from a cloud extension, optionally with an edge node. Unlike the
    /// other requests it has no base class, so equality covers only these two fields.
    /// </summary>
    [DataContract]
    public class ServeByCloudExtensionRequest : IEquatable<ServeByCloudExtensionRequest>, IValidatableObject
    {


        /// <summary>
        /// Gets or Sets EdgeNode
        /// </summary>
        [DataMember(Name="edgeNode", EmitDefaultValue=true)]
        public EdgeNode? EdgeNode { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ServeByCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public ServeByCloudExtensionRequest() { }
        /// <summary>
        /// The Google instance ID to serve from a cloud extension
        /// </summary>
        /// <value>The Google instance ID to serve from a cloud extension</value>
        [DataMember(Name="instanceId", EmitDefaultValue=true)]
        public string InstanceId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("ServeByCloudExtensionRequest: [");
            sb.Append("InstanceId: ").Append(InstanceId).Append(", ");
            // A null EdgeNode prints nothing after the label.
            sb.Append("EdgeNode: ").Append(EdgeNode).Append(", ");
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Null or any object of another type becomes null through the cast and compares
            // unequal.
            return Equals(obj as ServeByCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if ServeByCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of ServeByCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ServeByCloudExtensionRequest other) {
            if (other == null)
                return false;
                
            // Two requests are equal exactly when the InstanceId strings match ordinally and the
            // EdgeNode values match, with null matching only null.
            return 
                (
                    this.InstanceId == other.InstanceId ||
                    this.InstanceId != null &&
                    this.InstanceId.Equals(other.InstanceId)
                ) && 
                (
                    this.EdgeNode == other.EdgeNode ||
                    this.EdgeNode != null &&
                    this.EdgeNode.Equals(other.EdgeNode)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Example: with both fields null the result is the seed 41. With InstanceId alone set,
            // hashing to h, it is 2419 + h.
            int hash = 41;
            unchecked {
                if (this.InstanceId != null)
                    hash = hash * 59 + this.InstanceId.GetHashCode();
                if (this.EdgeNode != null)
                    hash = hash * 59 + this.EdgeNode.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // No rules are checked, so the sequence is always empty.
            yield break;
        }
    }

}
