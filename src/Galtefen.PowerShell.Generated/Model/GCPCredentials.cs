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
    /// GCP credentials for object creation
    /// </summary>
    [DataContract]
    public class GCPCredentials :  CloudCredentials, IEquatable<GCPCredentials>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GCPCredentials" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GCPCredentials() : base() {
        }
        
        /// <summary>
        /// GCP service account project id.
        /// </summary>
        /// <value>GCP service account project id.</value>
        [DataMember(Name="project", EmitDefaultValue=true)]
        public string Project { get; set; }

        /// <summary>
        /// GCP service account client id. This is an id of an account and not a cliend id that identifies API client app.
        /// </summary>
        /// <value>GCP service account client id. This is an id of an account and not a cliend id that identifies API client app.</value>
        [DataMember(Name="clientId", EmitDefaultValue=true)]
        public string ClientId { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Both fields are always written, even when null. The trailing-separator trim
            // therefore always applies here.
            var sb = new StringBuilder();
            sb.Append("GCPCredentials: [");
            sb.Append("Project: ").Append(Project).Append(", ");
            sb.Append("ClientId: ").Append(ClientId).Append(", ");
            // This removes the final ", " left by the last entry, giving "GCPCredentials:
            // [Project: p, ClientId: c]".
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
            // The result is indented JSON that includes null members. It also holds whatever the
            // base credentials class serializes.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Any non-GCPCredentials argument becomes null in the cast and yields false.
            return Equals(obj as GCPCredentials);
        }

        /// <summary>
        /// Returns true if GCPCredentials instances are equal
        /// </summary>
        /// <param name="other">Instance of GCPCredentials to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GCPCredentials other) {
            if (other == null) {
                return false;
            }

            // The base credential fields must match as well. A string field matches when both
            // sides are null, or when the two sides are equal using ordinal string comparison.
            return 
                base.Equals(other) && 
                (
                    this.Project == other.Project ||
                    this.Project != null &&
                    this.Project.Equals(other.Project)
                ) && 
                (
                    this.ClientId == other.ClientId ||
                    this.ClientId != null &&
                    this.ClientId.Equals(other.ClientId)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // This uses the same 41/59 scheme as the other models. With only Project set and
                // Project's hash being 3, the result is 41*59+3 = 2422. Base-class fields are not
                // folded in.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.Project != null)
                    hash = hash * 59 + this.Project.GetHashCode();
                    if (this.ClientId != null)
                    hash = hash * 59 + this.ClientId.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // No validation rules apply, so an instance always counts as valid.
            yield break;
        }
    }
}
