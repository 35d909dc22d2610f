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
    /// Describes a network interface card configuration for vm migration to cloud
    /// </summary>
    [DataContract]
    public class NicConfig : IEquatable<NicConfig>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="NicConfig" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public NicConfig()
        {
        }
        
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=true)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Config
        /// </summary>
        [DataMember(Name="config", EmitDefaultValue=true)]
        public string Config { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Name and Config print in that order. A null value prints as an empty value after its
            // label.
            var sb = new StringBuilder();
            sb.Append("NicConfig: [");
            sb.Append("Name: ").Append(Name).Append(", ");
            sb.Append("Config: ").Append(Config).Append(", ");
            // Trims the last separator, so "web" and "dhcp" give "NicConfig: [Name: web, Config:
            // dhcp]".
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
            // Writes the two members as "name" and "config", with null when unset.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A non-NicConfig argument becomes null and compares unequal.
            return Equals(obj as NicConfig);
        }

        /// <summary>
        /// Returns true if NicConfig instances are equal
        /// </summary>
        /// <param name="other">Instance of NicConfig to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NicConfig other)
        {

            if (ReferenceEquals(null, other)) return false;
            // Both strings must match by ordinal Equals. Two nulls count as equal.
            return 
                (
                    Name == other.Name ||
                    Name != null &&
                    Name.Equals(other.Name)
                ) && 
                (
                    Config == other.Config ||
                    Config != null &&
                    Config.Equals(other.Config)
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
                // Name is folded in before Config. With both null the hash stays 41.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (Name != null)
                    hashCode = hashCode * 59 + Name.GetHashCode();
                if (Config != null)
                    hashCode = hashCode * 59 + Config.GetHashCode();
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
