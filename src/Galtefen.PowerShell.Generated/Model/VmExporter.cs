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
    /// Galtefen export on the manager
    /// </summary>
    [DataContract]
    public class VmExporter : CloudServicerBase, IEquatable<VmExporter>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="VmExporter" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public VmExporter() : base()
        {
            
        }
        
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each field is appended with a trailing ", " separator, and the trailing pair is
            // trimmed below before the closing bracket.
            var sb = new StringBuilder();
            sb.Append("VmExporter: [");
            sb.Append("InstanceId: ").Append(InstanceId).Append(", ");
            sb.Append("ManagedVmId: ").Append(ManagedVmId).Append(", ");
            sb.Append("Status: ").Append(Status).Append(", ");
            // Only the last separator is removed, so the output reads "VmExporter: [InstanceId: x,
            // ManagedVmId: y, Status: z]". A null property still prints its label with an empty
            // value.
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
            // Newtonsoft serializes the public and data-contract members, including those
            // inherited from the base class.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as VmExporter);
        }

        /// <summary>
        /// Returns true if VmExporter instances are equal
        /// </summary>
        /// <param name="other">Instance of VmExporter to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VmExporter other)
        {
            if (other == null)
                return false;

            // Equality is decided entirely by the base class comparison, so two exporters are
            // equal exactly when their inherited state compares equal.
            return 
                base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The hash is a fixed constant, so every instance falls into the same hash bucket.
            // This still satisfies the rule that equal objects share a hash.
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
            // No rules are checked here, so validation always succeeds with an empty result.
            yield break;
         }
    }
}
