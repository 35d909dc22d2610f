/*
 * Declares the shared parameter set for running a machine in the cloud, which PowerShell binds
 * from these attributes; derived classes add pricing and storage options. Only the cloud extension
 * and instance type are mandatory, so every other property may stay null or at its default after
 * binding. Help text for each parameter is looked up by resource id in the HelpMessages resources.
 * Whether a move is cloud-to-cloud is computed from the cloud details name rather than stored, so
 * setting that name is what switches it.
 */
using System.Collections.Generic;
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper.CloudExtension;

namespace Galtefen.PowerShell.Framework.DynamicParameters
{
    public class RunInCloudBaseParameters
    {
        /// <summary>
        /// Mandatory, so binding fails unless a cloud extension wrapper is supplied.
        /// </summary>
        [Parameter(Mandatory = true, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudCe")]
        public CloudExtensionDescriptionWrapper CloudExtension { get; set; }

        /// <summary>
        /// Required, but no set restricts its value here.
        /// </summary>
        [Parameter(Mandatory = true, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudInstanceType")]
        public string InstanceType { get; set; }

        /// <summary>
        /// Lists stay null, not empty, when the parameter is omitted.
        /// </summary>
        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudSecurityGroups")]
        public List<string> SecurityGroupIds { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudSubnetId")]
        public string SubnetId { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudSubnetAddress")]
        public string StaticAddress { get; set; }

        /// <summary>
        /// Accepts only the two node constants, compared case-insensitively; omitting it leaves
        /// null.
        /// </summary>
        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudEdgeNode"), ValidateSet(PublicConst.NodeA, PublicConst.NodeB, IgnoreCase = true)]
        public string EdgeNode { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudResourceGroupId")]
        public string ResourceGroupId { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudAzureAvailabilitySetId")]
        public string AvailabilitySetId { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudGcpNetworkTags")]
        public List<string> NetworkTags { get; set; }

        /// <summary>
        /// Nullable so an unspecified license type is distinguishable from every enum value.
        /// </summary>
        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudAzureWindowsLicenseType")]
        public AzureHubLicenseType? AzureHubLicenseType { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudInstanceTargetName")]
        public string TargetInstanceName { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudCloudDetails")]
        public string CloudDetailsName { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudProjectId")]
        public string ProjectId { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudServiceAccountId")]
        public string ServiceAccountId { get; set; }

        /// <summary>
        /// A switch, so it reads false unless the caller names it.
        /// </summary>
        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudUseEphemeralExternalIp")]
        public SwitchParameter UseEphemeralExternalIp { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudPublicIp")]
        public string PublicIp { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudOsLicenseType")]
        public string OsLicenseType { get; set; }

        /// <summary>
        /// Takes Tag objects; null when not supplied.
        /// </summary>
        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudFeatureFlags")]
        public List<Tag> featureFlags { get; set; }

        /// <summary>
        /// True only when a cloud details name is given; null or an empty string yields false.
        /// </summary>
        public bool IsCloudToCloud => !string.IsNullOrEmpty(CloudDetailsName);
    }
}
