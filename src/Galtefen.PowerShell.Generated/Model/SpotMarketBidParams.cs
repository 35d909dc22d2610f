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
    /// Spot Market Bidding Parameters. Can only be specified when the target instance will be run as spot market.
    /// </summary>
    [DataContract]
    public class SpotMarketBidParams : PricingModel, IEquatable<SpotMarketBidParams>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpotMarketBidParams" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public SpotMarketBidParams() { }
        /// <summary>
        /// Maximum price (USD per instance-hour) to pay for spot instance. Omit for current market price.
        /// </summary>
        /// <value>Maximum price (USD per instance-hour) to pay for spot instance. Omit for current market price.</value>
        [DataMember(Name="maxPrice", EmitDefaultValue=true)]
        public double? MaxPrice { get; set; }

        /// <summary>
        /// Specified duration (90, 120, 150, 180, 240, 300 or 360 minutes) for an instance. Omit for undefined duration.
        /// </summary>
        /// <value>Specified duration (90, 120, 150, 180, 240, 300 or 360 minutes) for an instance. Omit for undefined duration.</value>
        [DataMember(Name="definedDuration", EmitDefaultValue=true)]
        public int? DefinedDuration { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            var sb = new StringBuilder();
            sb.Append("SpotMarketBidParams: [");
            // A null MaxPrice prints nothing. A value prints in the current culture's number
            // format, so 0.05 appears as "0,05" under a comma-decimal culture.
            sb.Append("MaxPrice: ").Append(MaxPrice).Append(", ");
            sb.Append("DefinedDuration: ").Append(DefinedDuration).Append(", ");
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
            // Unlike ToString, JSON numbers are culture-invariant. Null MaxPrice or
            // DefinedDuration is written as null, not omitted.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        
        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            return Equals(obj as SpotMarketBidParams);
        }

        /// <summary>
        /// Returns true if SpotMarketBidParams instances are equal
        /// </summary>
        /// <param name="other">Instance of SpotMarketBidParams to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SpotMarketBidParams other) {
            if (other == null)
                return false;
                
            // Inherited pricing-model fields are left to the base Equals. MaxPrice is tried with
            // == first and then Equals, and Equals treats two NaN prices as equal where == alone
            // would not.
            return base.Equals(other) && 
                (
                    this.MaxPrice == other.MaxPrice ||
                    this.MaxPrice != null &&
                    this.MaxPrice.Equals(other.MaxPrice)
                ) && 
                (
                    this.DefinedDuration == other.DefinedDuration ||
                    this.DefinedDuration != null &&
                    this.DefinedDuration.Equals(other.DefinedDuration)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // An int hashes to itself. Example: MaxPrice null and DefinedDuration 120 give 41 * 59
            // + 120 = 2539.
            int hash = 41;
            unchecked {
                if (this.MaxPrice != null)
                    hash = hash * 59 + this.MaxPrice.GetHashCode();
                if (this.DefinedDuration != null)
                    hash = hash * 59 + this.DefinedDuration.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // No range or list check runs on MaxPrice or DefinedDuration, so the sequence is
            // always empty.
            yield break;
        }
    }

}
