/*
 * Holds the inputs for creating a cloud extension and a flat, display-ready view of one existing
 * extension. The wrapper's constructor pulls state fields from StateInfo, the datacenter id from
 * OnPremInfo, and size and licence from CloudInfo, filling in a default licence when none is set.
 * Equals, GetHashCode and ToString all work over the same eight fields, so two wrappers that
 * compare equal also hash alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Utils;

namespace Galtefen.PowerShell.ModelHelper.CloudExtension
{
    /// <summary>
    /// Input fields gathered for creating a cloud site; several apply to only one cloud provider.
    /// </summary>
    public class NewCloudExtensionDetails
    {
        public string DatacenterId;
        public string Name;
        public string CloudEdgeSecurityGroup;
        public string WorkloadSecurityGroup;
        public string WorkloadSubnet;
        public ProxyConfiguration Proxy;
        public CeSize CeSize;
        public LicenseType LicenseType;
        public Hashtable CustomTags;
        public string InfraProjectId;
        public string DefaultInstanceProjectId;
        public string DefaultInstanceServiceAccountId;
        public List<string> InfraNetworkTags;
        public string PrimaryFrontendZone;
        public string CloudEdgeSubnetA;
        public string CloudEdgeSubnetB;
        public string SecondaryFrontendZone;
        public string feServiceAccountId;
        public List<string> WorkloadDefaultNetworkTags;
    }

    public class CloudExtensionDescriptionWrapper
    {
        public string CloudExtensionId;

        public string DatacenterId;

        public CloudProvider? CloudProvider;

        public string Name;

        public CloudExtensionState? State;

        public CeSize? Size;

        public LicenseType? LicenseType;

        public string CurrentTaskId;

        /// <summary>
        /// Assigned straight from the description, so equality on this field relies on CloudInfo's
        /// own Equals and GetHashCode.
        /// </summary>
        public CloudExtensionBase CloudInfo;

        /// <summary>
        /// The same list instance as StateInfo.HealthChecks, so changes made through either one
        /// show in both.
        /// </summary>
        public List<HealthCheckResultDetails> HealthCheckResults;

        public DateTime? LastTimeSeenActive;

        /// <summary>
        /// Leaves every field null, since all of them are reference or nullable types; such a
        /// wrapper hashes to 0.
        /// </summary>
        public CloudExtensionDescriptionWrapper()
        {
        }

        /// <summary>
        /// Requires StateInfo, OnPremInfo and CloudInfo to be non-null; only CurrentTask may be
        /// missing.
        /// </summary>
        public CloudExtensionDescriptionWrapper(CloudExtensionDescription cloudExtensionDescription)
        {
            // Value is read without a null check, so a missing Id throws here, while a missing
            // CurrentTask just gives a null CurrentTaskId.
            CloudExtensionId = cloudExtensionDescription.StateInfo.Id.Value;
            Name = cloudExtensionDescription.StateInfo.Name;
            CloudProvider = cloudExtensionDescription.StateInfo.CloudProvider;
            State = cloudExtensionDescription.StateInfo.State;
            CurrentTaskId = cloudExtensionDescription.StateInfo.CurrentTask == null ? null : cloudExtensionDescription.StateInfo.CurrentTask.Value;
            // The datacenter id is prefixed, so an entity id of 12 becomes "Datacenter-12".
            DatacenterId = PublicConst.Datacenter + cloudExtensionDescription.OnPremInfo.EntityId;
            CloudInfo = cloudExtensionDescription.CloudInfo;
            HealthCheckResults = cloudExtensionDescription.StateInfo.HealthChecks;
            // Read from CloudInfo, not from StateInfo, so it reflects the cloud-side sizing.
            Size = cloudExtensionDescription.CloudInfo.Size;
            LicenseType = GetLicenseType(cloudExtensionDescription);
            LastTimeSeenActive = cloudExtensionDescription.StateInfo.LastTimeSeenActive;
        }

        private LicenseType GetLicenseType(CloudExtensionDescription cloudExtensionDescription)
        {
            // A missing license type is shown as the vendor-issued licence, GaltefenIssued.
            return cloudExtensionDescription.CloudInfo.LicenseType ?? Generated.Model.LicenseType.GaltefenIssued;
        }

        /// <summary>
        /// Size, LicenseType and LastTimeSeenActive take no part in equality, and the lists are
        /// compared by reference.
        /// </summary>
        protected bool Equals(CloudExtensionDescriptionWrapper other)
        {
            // The static object.Equals lets CloudInfo or HealthCheckResults be null on either
            // side; otherwise it defers to the instance's Equals, which for a List means reference
            // identity.
            return string.Equals(CloudExtensionId, other.CloudExtensionId)
                && string.Equals(DatacenterId, other.DatacenterId) && CloudProvider == other.CloudProvider
                && string.Equals(Name, other.Name) && State == other.State && string.Equals(CurrentTaskId, other.CurrentTaskId)
                && Equals(CloudInfo, other.CloudInfo) && Equals(HealthCheckResults, other.HealthCheckResults);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requiring the exact same runtime type means a subclass instance never equals a base
            // instance, which keeps Equals symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((CloudExtensionDescriptionWrapper)obj);
        }

        public override int GetHashCode()
        {
            // Multiplying by 397 soon exceeds int range; unchecked makes it wrap instead of
            // throwing in a checked build.
            unchecked
            {
                // Each later step multiplies by 397 and XORs in the next field. With every field
                // null each step yields 0*397^0 = 0, so the result is 0.
                var hashCode = (CloudExtensionId != null ? CloudExtensionId.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DatacenterId != null ? DatacenterId.GetHashCode() : 0);
                // A null CloudProvider or State hashes to 0, like the other fields.
                hashCode = (hashCode * 397) ^ CloudProvider.GetHashCode();
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ State.GetHashCode();
                hashCode = (hashCode * 397) ^ (CurrentTaskId != null ? CurrentTaskId.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CloudInfo != null ? CloudInfo.GetHashCode() : 0);
                // List uses its reference-based hash, which matches the reference comparison in
                // Equals.
                hashCode = (hashCode * 397) ^ (HealthCheckResults != null ? HealthCheckResults.GetHashCode() : 0);
                return hashCode;
            }
        }

        public override string ToString()
        {
            // Size, LicenseType and LastTimeSeenActive are left out. HealthCheckResults prints as
            // the list's type name, not its items.
            return string.Format(
                "CloudExtensionId: {0}, DatacenterId: {1}, CloudProvider: {2}, Name: {3}, State: {4}, CurrentTaskId: {5}, CloudInfo: {6}, HealthCheckResults: {7}",
                CloudExtensionId, DatacenterId, CloudProvider, Name, State, CurrentTaskId, CloudInfo,
                HealthCheckResults);
        }
    }
}
