using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// On-demand pricing: the instance is run at the regular on-demand price
    /// </summary>
    [DataContract]
    public class OnDemandPricingModel : PricingModel, IEquatable<OnDemandPricingModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnDemandPricingModel" /> class.
        /// </summary>
        [JsonConstructor]
        public OnDemandPricingModel() { }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("OnDemandPricingModel: [");
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as OnDemandPricingModel);
        }

        /// <summary>
        /// Returns true if OnDemandPricingModel instances are equal
        /// </summary>
        /// <param name="other">Instance of OnDemandPricingModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OnDemandPricingModel other)
        {
            if (other == null)
                return false;

            return base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = base.GetHashCode();
                return hash;
            }
        }
    }
}
