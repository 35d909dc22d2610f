/*
 * Declares three property bags whose attributed properties PowerShell can bind as cmdlet
 * parameters, one each for GCP, AWS and Azure creation options. Every property is supplied by name
 * and never taken from pipeline object properties. Its help text is read from the HelpMessages
 * resource under the given id. PowerShell prompts for or rejects a missing mandatory value. An
 * omitted optional one keeps its default, which is null for strings, arrays and the nullable
 * tenancy type.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    /// <summary>
    /// These are the parameters specific for GallatecCeGcp cmdlet
    /// </summary>
    public class NewGallatecCeGcpParameters
    {
        /// <summary>
        /// This is the only required project id in this class. DefaultInstanceProjectId below is
        /// optional, so a caller may give just the infrastructure project.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeInfraProject")]
        public string InfraProjectId { get; set; }
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeWorkloadProject")]
        public string DefaultInstanceProjectId { get; set; }
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeGaltefenWorkerServiceAccountId")]
        public string DefaultGaltefenWorkerServiceAccountId { get; set; }
        /// <summary>
        /// Both default service account ids are optional and stay null when omitted.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeDefaultInstanceServiceAccountId")]
        public string DefaultInstanceServiceAccountId { get; set; }
        /// <summary>
        /// The help id newGallatecCeSecondaryEdgeSubnet is also used by the AWS class, so rewording
        /// that resource entry changes the help text in both places.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeSecondaryEdgeSubnet")]
        public string SecondaryCloudEdgeSubnet { get; set; }
        /// <summary>
        /// The primary and secondary zones are bound independently, and both are required.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCePrimaryFrontendZone")]
        public string PrimaryFrontendZone { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeSecondaryFrontendZone")]
        public string SecondaryFrontendZone { get; set; }
        /// <summary>
        /// A single string binds as a one-element array. When the parameter is omitted, the
        /// property stays null rather than empty.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeInfraNetworkTags")]
        public string[] InfraNetworkTags { get; set; }
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeWorkloadDefaultNetworkTags")]
        public string[] WorkloadDefaultNetworkTags { get; set; }
        /// <summary>
        /// This account id is mandatory, unlike the two default service account ids above.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeServiceAccount")]
        public string CloudEdgeServiceAccountId { get; set; }
    }

  

    /// <summary>
    /// These are the parameters specific for GallatecCeAws cmdlet
    /// </summary>
    public class NewGallatecCeAwsParameters
    {
        /// <summary>
        /// LicenseType is a non-nullable enum. PowerShell converts the argument from a member name,
        /// and a name that matches no member fails binding.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeLicenseType")]
        public LicenseType LicenseType { get; set; }
        /// <summary>
        /// The Azure class reuses the same help ids for both security group properties,
        /// newGallatecCeSecurityGroup and newGallatecCeWorkloadSecurityGroup.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeSecurityGroup")]
        public string CloudEdgeSecurityGroup { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeWorkloadSecurityGroup")]
        public string DefaultWorkloadSecurityGroup { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeVpc")]
        public string Vpc { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeCloudEdgeRole")]
        public string CloudEdgeRole { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeSecondaryEdgeSubnet")]
        public string SecondaryCloudEdgeSubnet { get; set; }
        /// <summary>
        /// This is nullable so that an omitted tenancy stays null and can be told apart from every
        /// TenancyType value. It is the only optional property in this class.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeTenancyType")]
        public TenancyType? TenancyType { get; set; }
        /// <summary>
        /// The newGallatecCeRegion help id is shared with the Azure class.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeRegion")]
        public string Region { get; set; }
       }
    
    /// <summary>
    /// These are the parameters specific for GallatecCeAzure cmdlet
    /// </summary>
    public class NewGallatecCeAzureParameters
    {
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeLicenseType")]
        public LicenseType LicenseType { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeSecurityGroup")]
        public string CloudEdgeSecurityGroup { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeWorkloadSecurityGroup")]
        public string DefaultWorkloadSecurityGroup { get; set; }
        /// <summary>
        /// This is the only optional property in the Azure class, and it is null when the caller
        /// omits it.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeWorkloadResourceGroup")]
        public string DefaultWorkloadResourceGroup { get; set; }
        /// <summary>
        /// Region is a free-form string with no value list attached, so any text binds.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "newGallatecCeRegion")]
        public string Region { get; set; }
    }
}
