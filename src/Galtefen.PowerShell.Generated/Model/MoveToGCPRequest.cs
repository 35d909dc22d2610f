/*
 * Carries a request to move a source VM to GCP by extending the abstract cloud move request with
 * GCP-only settings: project, service account, sole tenancy, secure boot, licenses, network tags
 * and feature flags. Newtonsoft serializes it through the DataContract and DataMember names, so
 * the inherited request fields and these fields travel together in one JSON object. Equality first
 * defers to the base comparison of the shared fields and then compares the GCP fields, while the
 * hash code mixes in only the GCP fields. Validation checks only the ProjectId pattern.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Galtefen.PowerShell.Generated.Model
{ 
    /// <summary>
    /// Describes a move to GCP request
    /// </summary>
    [DataContract]
    public class MoveToGCPRequest : MoveToCloudRequest, IEquatable<MoveToGCPRequest>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="MoveToGCPRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public MoveToGCPRequest()
        {
        }
        
        /// <summary>
        /// Gets or Sets UseEphemeralExternalIp
        /// </summary>
        [DataMember(Name="useEphemeralExternalIp", EmitDefaultValue=true)]
        public bool? UseEphemeralExternalIp { get; set; }

        /// <summary>
        /// Gets or Sets NetworkTags
        /// </summary>
        [DataMember(Name="networkTags", EmitDefaultValue=true)]
        public List<string> NetworkTags { get; set; }

        /// <summary>
        /// Gets or Sets PublicIp
        /// </summary>
        [DataMember(Name="publicIp", EmitDefaultValue=true)]
        public string PublicIp { get; set; }

        /// <summary>
        /// Gets or Sets OsLicenseType
        /// </summary>
        [DataMember(Name="osLicenseType", EmitDefaultValue=true)]
        public string OsLicenseType { get; set; }

        /// <summary>
        /// Gets or Sets ProjectId
        /// </summary>
        [DataMember(Name="projectId", EmitDefaultValue=true)]
        public string ProjectId { get; set; }

        /// <summary>
        /// Gets or Sets ServiceAccountId
        /// </summary>
        [DataMember(Name="serviceAccountId", EmitDefaultValue=true)]
        public string ServiceAccountId { get; set; }

        /// <summary>
        /// Gets or Sets SoleTenancyDetails
        /// </summary>
        [DataMember(Name="soleTenancyDetails", EmitDefaultValue=true)]
        public SoleTenancyDetails SoleTenancyDetails { get; set; }

        /// <summary>
        /// Gets or Sets EnableSecureBoot
        /// </summary>
        [DataMember(Name="enableSecureBoot", EmitDefaultValue=true)]
        public bool? EnableSecureBoot { get; set; }

        /// <summary>
        /// Gets or Sets AdditionalLicenses
        /// </summary>
        [DataMember(Name="additionalLicenses", EmitDefaultValue=true)]
        public List<string> AdditionalLicenses { get; set; }

        /// <summary>
        /// Gets or Sets FeatureFlags
        /// </summary>
        [DataMember(Name="featureFlags", EmitDefaultValue=true)]
        public List<Tag> FeatureFlags { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a one-line summary in which each field is written as "Name: value, ";
            // StringBuilder appends nothing for a null value, so an unset field shows as
            // "SourceVmId: ," with an empty value.
            var sb = new StringBuilder();
            sb.Append("MoveToGCPRequest: [");
            sb.Append("SourceVmId: ").Append(SourceVmId).Append(", ");
            sb.Append("CloudDetailsName: ").Append(CloudDetailsName).Append(", ");
            sb.Append("InstanceType: ").Append(InstanceType).Append(", ");
            sb.Append("SubnetId: ").Append(SubnetId).Append(", ");
            sb.Append("StaticAddress: ").Append(StaticAddress).Append(", ");
            sb.Append("EdgeNode: ").Append(EdgeNode).Append(", ");
            sb.Append("RunMode: ").Append(RunMode).Append(", ");
            sb.Append("StoragePolicy: ").Append(StoragePolicy).Append(", ");
            sb.Append("TargetStorageSpec: ").Append(TargetStorageSpec).Append(", ");
            // List fields are left out entirely when null rather than shown empty, and their items
            // are joined with ", " using each item's own ToString.
            if (CustomTags != null)
            {
                sb.Append("CustomTags: ").Append(string.Join(", ", CustomTags)).Append(", ");
            }
            sb.Append("TargetInstanceName: ").Append(TargetInstanceName).Append(", ");
            // The nullable bools print True or False when set and nothing when null.
            sb.Append("UseEphemeralExternalIp: ").Append(UseEphemeralExternalIp).Append(", ");
            if (NetworkTags != null)
            {
                sb.Append("NetworkTags: ").Append(string.Join(", ", NetworkTags)).Append(", ");
            }
            sb.Append("PublicIp: ").Append(PublicIp).Append(", ");
            sb.Append("OsLicenseType: ").Append(OsLicenseType).Append(", ");
            sb.Append("ProjectId: ").Append(ProjectId).Append(", ");
            sb.Append("ServiceAccountId: ").Append(ServiceAccountId).Append(", ");
            sb.Append("SoleTenancyDetails: ").Append(SoleTenancyDetails).Append(", ");
            sb.Append("EnableSecureBoot: ").Append(EnableSecureBoot).Append(", ");
            if (AdditionalLicenses != null)
            {
                sb.Append("AdditionalLicenses: ").Append(string.Join(", ", AdditionalLicenses)).Append(", ");
            }
            if (FeatureFlags != null)
            {
                sb.Append("FeatureFlags: ").Append(string.Join(", ", FeatureFlags)).Append(", ");
            }
            // Every field entry ends with ", " and several are written unconditionally, so this
            // trims the final separator before the closing bracket; for example "FeatureFlags: a,
            // b, " ends up as "FeatureFlags: a, b]".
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
            // Newtonsoft honors the DataContract attributes, so the JSON uses the DataMember names
            // such as "projectId" and includes the inherited request fields; with default
            // settings, unset properties are written as null rather than omitted.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a MoveToGCPRequest, including null, becomes null through the
            // cast and so compares unequal.
            return Equals(obj as MoveToGCPRequest);
        }

        /// <summary>
        /// Returns true if MoveToGCPRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of MoveToGCPRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MoveToGCPRequest other)
        {

            if (ReferenceEquals(null, other)) return false;
            // With this argument, base.Equals binds to the base class's typed Equals overload,
            // which compares the shared move request fields; only when those match are the GCP
            // fields below compared. Strings compare by ordinal value, and nullable bools match
            // when both are null or both hold the same value. For list fields, two nulls are equal
            // and one null is not; two lists are equal only with the same items in the same order,
            // so ["a","b"] differs from ["b","a"].
            return base.Equals(other) && 
                (
                    UseEphemeralExternalIp == other.UseEphemeralExternalIp ||
                    UseEphemeralExternalIp != null &&
                    UseEphemeralExternalIp.Equals(other.UseEphemeralExternalIp)
                ) && 
                (
                    NetworkTags == other.NetworkTags ||
                    NetworkTags != null &&
                    other.NetworkTags != null &&
                    NetworkTags.SequenceEqual(other.NetworkTags)
                ) && 
                (
                    PublicIp == other.PublicIp ||
                    PublicIp != null &&
                    PublicIp.Equals(other.PublicIp)
                ) && 
                (
                    OsLicenseType == other.OsLicenseType ||
                    OsLicenseType != null &&
                    OsLicenseType.Equals(other.OsLicenseType)
                ) && 
                (
                    ProjectId == other.ProjectId ||
                    ProjectId != null &&
                    ProjectId.Equals(other.ProjectId)
                ) && 
                (
                    ServiceAccountId == other.ServiceAccountId ||
                    ServiceAccountId != null &&
                    ServiceAccountId.Equals(other.ServiceAccountId)
                ) && 
                (
                    SoleTenancyDetails == other.SoleTenancyDetails ||
                    SoleTenancyDetails != null &&
                    SoleTenancyDetails.Equals(other.SoleTenancyDetails)
                ) && 
                (
                    EnableSecureBoot == other.EnableSecureBoot ||
                    EnableSecureBoot != null &&
                    EnableSecureBoot.Equals(other.EnableSecureBoot)
                ) && 
                (
                    AdditionalLicenses == other.AdditionalLicenses ||
                    AdditionalLicenses != null &&
                    other.AdditionalLicenses != null &&
                    AdditionalLicenses.SequenceEqual(other.AdditionalLicenses)
                ) && 
                (
                    FeatureFlags == other.FeatureFlags ||
                    FeatureFlags != null &&
                    other.FeatureFlags != null &&
                    FeatureFlags.SequenceEqual(other.FeatureFlags)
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
                // Starting at 41, each non-null field multiplies the running value by 59 and adds
                // its hash, so with only ProjectId set the result is 41 * 59 +
                // ProjectId.GetHashCode(), that is 2419 plus that hash, and a request with every
                // GCP field null hashes to 41. Inherited fields are not mixed in, so requests
                // differing only in those fields share a hash; this still agrees with Equals
                // because equal requests have equal GCP fields.
                var hashCode = 41;
                // Suitable nullity checks etc, of course :)
                if (UseEphemeralExternalIp != null)
                    hashCode = hashCode * 59 + UseEphemeralExternalIp.GetHashCode();
                // Lists are hashed item by item in order, matching the ordered SequenceEqual in
                // Equals; a null item adds 0 but still takes a multiply, while an empty list and a
                // null list both leave the hash unchanged.
                if (NetworkTags != null)
                    foreach (var item in NetworkTags)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                if (PublicIp != null)
                    hashCode = hashCode * 59 + PublicIp.GetHashCode();
                if (OsLicenseType != null)
                    hashCode = hashCode * 59 + OsLicenseType.GetHashCode();
                if (ProjectId != null)
                    hashCode = hashCode * 59 + ProjectId.GetHashCode();
                if (ServiceAccountId != null)
                    hashCode = hashCode * 59 + ServiceAccountId.GetHashCode();
                // SoleTenancyDetails contributes through its own GetHashCode, so that type's hash
                // must agree with its Equals for this hash to stay consistent with this type's
                // equality.
                if (SoleTenancyDetails != null)
                    hashCode = hashCode * 59 + SoleTenancyDetails.GetHashCode();
                if (EnableSecureBoot != null)
                    hashCode = hashCode * 59 + EnableSecureBoot.GetHashCode();
                if (AdditionalLicenses != null)
                    foreach (var item in AdditionalLicenses)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                if (FeatureFlags != null)
                    foreach (var item in FeatureFlags)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            // ProjectId (string) pattern
            Regex regexProjectId = new Regex(@"[a-z](?:[-a-z0-9]{0,61}[a-z0-9])?", RegexOptions.CultureInvariant);
            // Validate is an iterator, so the Regex is built and the check is made only when the
            // caller enumerates the results, again on each enumeration. A null ProjectId is
            // treated as valid and skipped. The base class's validation is not called here.
            if (this.ProjectId != null && false == regexProjectId.Match(this.ProjectId).Success)
            {
                // Yields one result that names ProjectId as its member, so validation frameworks
                // can attach the message to that property; this method returns at most one result.
                yield return new System.ComponentModel.DataAnnotations.ValidationResult("Invalid value for ProjectId, must match a pattern of /[a-z](?:[-a-z0-9]{0,61}[a-z0-9])?/.", new [] { "ProjectId" });
            }

        }
    }
}
