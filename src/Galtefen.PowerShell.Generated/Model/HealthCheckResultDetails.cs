using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Result of one health check
    /// </summary>
    [DataContract]
    public class HealthCheckResultDetails : IEquatable<HealthCheckResultDetails>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthCheckResultDetails" /> class.
        /// </summary>
        [JsonConstructor]
        public HealthCheckResultDetails() { }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=true)]
        public HealthCheckName? Name { get; set; }

        /// <summary>
        /// Gets or Sets Result
        /// </summary>
        [DataMember(Name="result", EmitDefaultValue=true)]
        public HealthCheckResult? Result { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("HealthCheckResultDetails: [");
            sb.Append("Name: ").Append(Name).Append(", ");
            sb.Append("Result: ").Append(Result).Append(", ");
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
            return this.Equals(obj as HealthCheckResultDetails);
        }

        /// <summary>
        /// Returns true if HealthCheckResultDetails instances are equal
        /// </summary>
        /// <param name="other">Instance of HealthCheckResultDetails to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(HealthCheckResultDetails other)
        {
            if (other == null)
                return false;

            return
                (
                    this.Name == other.Name ||
                    this.Name != null &&
                    this.Name.Equals(other.Name)
                ) &&
                (
                    this.Result == other.Result ||
                    this.Result != null &&
                    this.Result.Equals(other.Result)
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
                int hash = 41;
                if (this.Name != null)
                    hash = hash * 59 + this.Name.GetHashCode();
                if (this.Result != null)
                    hash = hash * 59 + this.Result.GetHashCode();
                return hash;
            }
        }
    }
}
