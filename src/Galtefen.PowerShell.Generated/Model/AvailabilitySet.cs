using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using RestSharp;


namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// AvailabilitySet
    /// </summary>
    [DataContract]
    public class AvailabilitySet :  IEquatable<AvailabilitySet>, IValidatableObject
    {
        // Note: the following parameterless constructor has been added to support JSON deserilization only.
        // This is not intented to be used directly.
        #region Intended only for JSON Deserialization
        [JsonConstructor]
        public AvailabilitySet() { }
        #endregion
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=true)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Location
        /// </summary>
        [DataMember(Name="location", EmitDefaultValue=true)]
        public string Location { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=true)]
        public string Name { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Fields are appended in a fixed order, each followed by ", ", so the separator after
            // the last field has to be trimmed below.
            var sb = new StringBuilder();
            sb.Append("AvailabilitySet: [");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("Location: ").Append(Location).Append(", ");
            sb.Append("Name: ").Append(Name).Append(", ");
            // This holds whenever at least one field was written. The header alone ends in "[" and
            // would be left as is.
            if(sb.ToString().EndsWith(", "))
            {
                // Drops only the final two characters. For example, "AvailabilitySet: [Id: a,
                // Location: b, Name: c, " becomes "AvailabilitySet: [Id: a, Location: b, Name: c".
                // Null fields still print their label with an empty value.
                sb.Remove(sb.Length - 2, 2);
            }
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Serialization goes through the DataMember names, so the JSON keys are "id",
            // "location" and "name", not the property names.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The "as" cast yields null for null or for any object that is not an AvailabilitySet,
            // and the typed overload then returns false.
            return this.Equals(obj as AvailabilitySet);
        }

        /// <summary>
        /// Returns true if AvailabilitySet instances are equal
        /// </summary>
        /// <param name="other">Instance of AvailabilitySet to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AvailabilitySet other)
        {
            if (other == null)
                return false;

            // Each field matches if both are the same reference (which covers both being null) or
            // if the strings are equal by value. Comparison is ordinal and case-sensitive.
            return 
                (
                    this.Id == other.Id ||
                    this.Id != null &&
                    this.Id.Equals(other.Id)
                ) && 
                (
                    this.Location == other.Location ||
                    this.Location != null &&
                    this.Location.Equals(other.Location)
                ) && 
                (
                    this.Name == other.Name ||
                    this.Name != null &&
                    this.Name.Equals(other.Name)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Multiplying by 59 can exceed int range. Unchecked arithmetic wraps instead of
            // throwing OverflowException, even in checked builds.
            unchecked // Overflow is fine, just wrap
            {
                // With every field null the hash stays 41. With only Id set, it is 41 * 59 + h =
                // 2419 + h.
                int hash = 41;
                    // Null fields are skipped rather than hashed as zero. That keeps equal
                    // objects, including those with the same nulls, on the same hash.
                    if (this.Id != null)
                        hash = hash * 59 + this.Id.GetHashCode();
                    if (this.Location != null)
                        hash = hash * 59 + this.Location.GetHashCode();
                    if (this.Name != null)
                        hash = hash * 59 + this.Name.GetHashCode();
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
            // No rules are checked here, so validation of this object always succeeds with an
            // empty result set.
            yield break;
        }
    }
}
