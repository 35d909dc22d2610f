using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model {
    /// <summary>
    /// Reconfigure request providing infra networks and default workload networks tags.
    /// </summary>
    [DataContract]
    public class ReconfigureCloudExtensionRequest :  IEquatable<ReconfigureCloudExtensionRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReconfigureCloudExtensionRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public ReconfigureCloudExtensionRequest() { }
        /// <summary>
        /// A list of network tags that are defined as infra networks
        /// </summary>
        /// <value>A list of network tags that are defined as infra networks</value>
        [DataMember(Name="infraNetworkTags", EmitDefaultValue=true)]
        public List<string> InfraNetworkTags { get; set; }

        /// <summary>
        /// A list of network tags that are defined as default workload network to bind to unbound VMs (if unbound bindings are configured)
        /// </summary>
        /// <value>A list of network tags that are defined as default workload network to bind to unbound VMs (if unbound bindings are configured)</value>
        [DataMember(Name="workloadDefaultNetworkTags", EmitDefaultValue=true)]
        public List<string> WorkloadDefaultNetworkTags { get; set; }
        [DataMember(Name="cloudCredentials", EmitDefaultValue=true)]
        public CloudCredentials CloudCredentials { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Each list is joined with the same ", " used between fields, so list items and field
            // boundaries read alike.
            var sb = new StringBuilder();
            sb.Append("ReconfigureCloudExtensionRequest: [");
            // A null list is left out of the text. An empty list prints its label followed by
            // nothing.
            if (InfraNetworkTags != null) {
                sb.Append("InfraNetworkTags: ").Append(String.Join(", ", InfraNetworkTags)).Append(", ");
            }
            if (WorkloadDefaultNetworkTags != null) {
                sb.Append("WorkloadDefaultNetworkTags: ").Append(String.Join(", ", WorkloadDefaultNetworkTags)).Append(", ");
            }
            // Both lists may be null, leaving only the opening bracket. The check then skips the
            // removal, and the output is "ReconfigureCloudExtensionRequest: []".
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
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            return Equals(obj as ReconfigureCloudExtensionRequest);
        }

        /// <summary>
        /// Returns true if ReconfigureCloudExtensionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of ReconfigureCloudExtensionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReconfigureCloudExtensionRequest other) {
            if (other == null)
                return false;

            // Lists compare element by element and in order, so the same tags in a different order
            // are unequal. A null list equals only another null, never an empty list.
            return
                (
                    this.InfraNetworkTags == other.InfraNetworkTags ||
                    this.InfraNetworkTags != null &&
                    other.InfraNetworkTags != null &&
                    this.InfraNetworkTags.SequenceEqual(other.InfraNetworkTags)
                ) &&
                (
                    this.WorkloadDefaultNetworkTags == other.WorkloadDefaultNetworkTags ||
                    this.WorkloadDefaultNetworkTags != null &&
                    other.WorkloadDefaultNetworkTags != null &&
                    this.WorkloadDefaultNetworkTags.SequenceEqual(other.WorkloadDefaultNetworkTags)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // This hashes the lists' contents, not their references.
            unchecked { // Overflow is fine, just wrap
                int hash = 41;
                // Two equal instances holding distinct List objects with the same tags
                // therefore hash alike.
                if (InfraNetworkTags != null)
                    foreach (var item in this.InfraNetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (WorkloadDefaultNetworkTags != null)
                    foreach (var item in this.WorkloadDefaultNetworkTags)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext) {
            // There are no checks, so validation always succeeds.
            yield break;
        }
    }

}
