using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Graph info
    /// </summary>
    [DataContract]
    public class GraphData :  IEquatable<GraphData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GraphData" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GraphData() {
        }
        
        /// <summary>
        /// Gets or Sets SeriesList
        /// </summary>
        [DataMember(Name="seriesList", EmitDefaultValue=true)]
        public List<Series> SeriesList { get; set; }

        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name="title", EmitDefaultValue=true)]
        public string Title { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // GraphData has no base class, so only its own two fields appear in the string.
            var sb = new StringBuilder();
            sb.Append("GraphData: [");
            if (this.SeriesList != null) {
                // Each Series is rendered through its own ToString and joined with ", ". A null
                // list omits the SeriesList entry altogether.
                sb.Append("SeriesList: ").Append(String.Join(", ", this.SeriesList)).Append(", ");
            }
            sb.Append("Title: ").Append(Title).Append(", ");
            // Title is always printed, so this trim always removes its trailing ", ".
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
        public string ToJson() {
            // The result is indented JSON, with each Series serialized as a nested object.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // A non-GraphData argument or null gives false.
            return Equals(obj as GraphData);
        }

        /// <summary>
        /// Returns true if GraphData instances are equal
        /// </summary>
        /// <param name="other">Instance of GraphData to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GraphData other) {
            if (other == null) {
                return false;
            }

            // There is no base comparison here. The series must match pairwise in order through
            // Series.Equals, and Title must match exactly, or be null on both sides.
            return 
                (
                    this.SeriesList == other.SeriesList ||
                    this.SeriesList != null &&
                    other.SeriesList != null &&
                    this.SeriesList.SequenceEqual(other.SeriesList)
                ) && 
                (
                    this.Title == other.Title ||
                    this.Title != null &&
                    this.Title.Equals(other.Title)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // The hash is 41 with nothing set. A Title whose hash is 9 alone gives 41*59+9 =
                // 2428. SeriesList contributes a hash of its elements, not its List.GetHashCode.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.SeriesList != null)
                    foreach (var item in this.SeriesList)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                    if (this.Title != null)
                    hash = hash * 59 + this.Title.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // Nothing is validated, so any GraphData counts as valid.
            yield break;
        }
    }
}
