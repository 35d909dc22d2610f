using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Base class for cloud configuration details
    /// </summary>
    [DataContract]
    public abstract class CloudDetails : IEquatable<CloudDetails>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=true)]
        public CloudDetailsStatus? Status { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudDetails" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public CloudDetails() : base()
        {
        }
        
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=true)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets HealthChecks
        /// </summary>
        [DataMember(Name="healthChecks", EmitDefaultValue=true)]
        public List<HealthCheckResultDetails> HealthChecks { get; set; }

        /// <summary>
        /// Gets or Sets CredentialsId
        /// </summary>
        [DataMember(Name="credentialsId", EmitDefaultValue=true)]
        public CredentialsId CredentialsId { get; set; }

        /// <summary>
        /// Gets or Sets OperationLinks
        /// </summary>
        [DataMember(Name="operationLinks", EmitDefaultValue=true)]
        public List<OperationLink> OperationLinks { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds "CloudDetails: [Name: ..., Status: ...]"; Status is printed after Name even
            // though it is declared first.
            var sb = new StringBuilder();
            sb.Append("CloudDetails: [");
            sb.Append("Name: ").Append(Name).Append(", ");
            sb.Append("Status: ").Append(Status).Append(", ");
            // HealthChecks and OperationLinks are omitted entirely when null, but printed with no
            // items when empty.
            if (HealthChecks != null)
            {
                sb.Append("HealthChecks: ").Append(string.Join(", ", HealthChecks)).Append(", ");
            }
            sb.Append("CredentialsId: ").Append(CredentialsId).Append(", ");
            if (OperationLinks != null)
            {
                sb.Append("OperationLinks: ").Append(string.Join(", ", OperationLinks)).Append(", ");
            }
            // Strips the trailing ", " left by the last field so the text closes cleanly before
            // the bracket.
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
            // Serializes the runtime object, so members added by a subclass also appear in the
            // JSON.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Objects that are not CloudDetails cast to null and compare unequal; instances of
            // different subclasses can still be equal here.
            return this.Equals(obj as CloudDetails);
        }

        /// <summary>
        /// Returns true if CloudDetails instances are equal
        /// </summary>
        /// <param name="other">Instance of CloudDetails to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CloudDetails other)
        {
            if (other == null)
                return false;

            // Lists match only when both are non-null and hold equal items in the same order; a
            // null list never equals an empty one. Other fields match on the same reference or on
            // equal values.
            return 
                (
                    this.Name == other.Name ||
                    this.Name != null &&
                    this.Name.Equals(other.Name)
                ) && 
                (
                    this.Status == other.Status ||
                    this.Status != null &&
                    this.Status.Equals(other.Status)
                ) && 
                (
                    this.HealthChecks == other.HealthChecks ||
                    this.HealthChecks != null &&
                    other.HealthChecks != null &&
                    this.HealthChecks.SequenceEqual(other.HealthChecks)
                ) && 
                (
                    this.CredentialsId == other.CredentialsId ||
                    this.CredentialsId != null &&
                    this.CredentialsId.Equals(other.CredentialsId)
                ) && 
                (
                    this.OperationLinks == other.OperationLinks ||
                    this.OperationLinks != null &&
                    other.OperationLinks != null &&
                    this.OperationLinks.SequenceEqual(other.OperationLinks)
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
                // Each non-null field is folded in as hash * 59 + fieldHash, starting from 41 and
                // wrapping on overflow.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Name != null)
                    hash = hash * 59 + this.Name.GetHashCode();
                if (this.Status != null)
                    hash = hash * 59 + this.Status.GetHashCode();
                // List fields contribute their instance hash, so equal contents in distinct lists
                // may hash differently.
                if (this.HealthChecks != null)
                    hash = hash * 59 + this.HealthChecks.GetHashCode();
                if (this.CredentialsId != null)
                    hash = hash * 59 + this.CredentialsId.GetHashCode();
                if (this.OperationLinks != null)
                    hash = hash * 59 + this.OperationLinks.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // No checks are made, so validation always succeeds.
            yield break;
        }
    }
}
