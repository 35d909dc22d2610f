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
    /// Galtefen import on the manager
    /// </summary>
    [DataContract]
    public class VmImporter : CloudServicerBase, IEquatable<VmImporter>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="VmImporter" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public VmImporter() : base()
        {
            
        }
        
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("VmImporter: [");
            sb.Append("InstanceId: ").Append(InstanceId).Append(", ");
            sb.Append("ManagedVmId: ").Append(ManagedVmId).Append(", ");
            sb.Append("Status: ").Append(Status).Append(", ");
            // The closing separator is dropped, for example "VmImporter: [InstanceId: a,
            // ManagedVmId: b, Status: c]".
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
            // The indented JSON carries the inherited members alongside this type's own.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as VmImporter);
        }

        /// <summary>
        /// Returns true if VmImporter instances are equal
        /// </summary>
        /// <param name="other">Instance of VmImporter to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VmImporter other)
        {
            if (other == null)
                return false;

            // Importer equality rests only on the base comparison of the inherited fields.
            return 
                base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant hash keeps equal instances hashing alike, but all importers collide in
            // dictionaries and sets.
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
            // Nothing is validated, so callers always receive an empty result set.
            yield break;
         }
    }
}
