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
    /// GCP credentials description
    /// </summary>
    [DataContract]
    public class GCPCredentialsDescription :  CredentialsDescription, IEquatable<GCPCredentialsDescription>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GCPCredentialsDescription" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public GCPCredentialsDescription() : base() {
        }
        
        /// <summary>
        /// GCP service account project id
        /// </summary>
        /// <value>GCP service account project id</value>
        [DataMember(Name="project", EmitDefaultValue=true)]
        public string Project { get; set; }

        /// <summary>
        /// GCP service account client id
        /// </summary>
        /// <value>GCP service account client id</value>
        [DataMember(Name="clientId", EmitDefaultValue=true)]
        public string ClientId { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Id, CloudProvider and OperationLinks are base-class members and are printed before
            // Project and ClientId.
            var sb = new StringBuilder();
            sb.Append("GCPCredentialsDescription: [");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("CloudProvider: ").Append(CloudProvider).Append(", ");
            // The OperationLinks entry is skipped entirely when the list is null.
            if (this.OperationLinks != null) {
                sb.Append("OperationLinks: ").Append(String.Join(", ", this.OperationLinks)).Append(", ");
            }
            sb.Append("Project: ").Append(Project).Append(", ");
            sb.Append("ClientId: ").Append(ClientId).Append(", ");
            // The last entry always ends with ", ", so the trim always runs and the string ends
            // with "ClientId: ...]".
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
            // The result is indented JSON with explicit nulls for unset members.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // A non-matching type or null gives false through the typed overload.
            return Equals(obj as GCPCredentialsDescription);
        }

        /// <summary>
        /// Returns true if GCPCredentialsDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of GCPCredentialsDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GCPCredentialsDescription other) {
            if (other == null) {
                return false;
            }

            // Base-class equality is required, then Project and ClientId must each match, where
            // two nulls count as a match.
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
                // The hash starts at 41 and folds in Project, then ClientId, as hash*59 +
                // fieldHash. Both null leaves 41. Only ClientId with hash 5 gives 41*59+5 = 2424.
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
            // No checks are performed here, so validation always passes.
            yield break;
        }
    }
}
