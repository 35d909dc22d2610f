/*
 * Declares the calls the cmdlets make to the management server: cloud extensions and their network
 * and sizing lookups, cloud credentials and cloud details, managed VMs and their migrations, usage
 * monitoring and recommendations, tasks and server upgrades, and a raw JMX call. Most calls that
 * start, stop or change something return a TaskId rather than the changed object. DescribeTask and
 * CancelTask take a task's id as a plain string. Credentials and cloud details each come as a pair
 * of lookups: one by name gives one item, and one with no arguments gives the whole list.
 */
using System.Collections.Generic;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper.CloudExtension;

namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// The management server's REST surface as the cmdlets use it. Connect-GaltefenManager stores
    /// one in the session, and MgmtApiErrorHandler wraps it.
    /// </summary>
    public interface IMgmtApiService
    {
        CloudExtensionDescription DescribeCe(string cloudExtensionId);
        IList<CloudExtensionDescription> DescribeCes();
        IList<SecurityGroup> DescribeCeSecurityGroups(string cloudExtensionId);
        IList<ResourceGroup> DescribeCeResourceGroups(string cloudExtensionId);
        IList<Subnet> DescribeCeSubnets(string cloudExtensionId);
        /// <summary>
        /// There is one call per provider, and all three return the same InstanceType list shape
        /// for a CE id.
        /// </summary>
        IList<InstanceType> GetAwsInstanceTypes(string cloudExtensionId);
        IList<InstanceType> GetAzureVmSizes(string cloudExtensionId);
        IList<InstanceType> GetGcpMachineTypes(string cloudExtensionId);
        CredentialsId SaveCredentials(string name, CloudCredentials credentials);
        TaskId SaveCloudDetails(CloudDetails cloudDetails);
        CredentialsDescription GetCredentials(string name);
        IList<CredentialsDescription> GetCredentials();
        object RemoveCredentials(string name);
        TaskId CreateGcpCe(NewCloudExtensionDetails details);
        TaskId StartCe(string ceId);
        TaskId StopCe(string ceId);
        TaskId DeleteCe(string ceId);
        TaskId UpgradeCe(string ceId);
        TaskId RepairCe(string ceId);
        TaskId ReconfigureCe(string ceId, ReconfigureCloudExtensionRequest req);
        ManagedVmDescription DescribeManagedVm(string vmId);
        TaskId StartManagedVm(string vmId);
        TaskId StopManagedVm(string vmId);
        TaskId RebootManagedVm(string vmId);
        TaskId ReconfigureManagedVm(string vmId, ReconfigureVmRequest req);
        TaskId StartManagedVmMigration(string vmId);
        TaskId StartPrepareToDetach(string vmId, TargetStorageSpec storageParams);
        TaskId StartDetach(string vmId, DetachVmRequest request);
        TaskId StopDetach(string vmId);
        TaskId StartUpgradeOs(string vmId);
        TaskId StopUpgradeOs(string vmId);
        TaskId StartDetachCleanup(string vmId, bool force);
        /// <summary>
        /// This call takes writeback but no storage spec. OfflineMigrationGcp takes a storage spec
        /// but no writeback, and FullMigrationGcp takes both. CloneToGcpCloud takes neither, and it
        /// also has no cloud details name.
        /// </summary>
        TaskId RunInGcpCloud(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, bool writeback, List<string> netwrkTags, string targetInstanceName, string cloudDetailsName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags);
        TaskId OfflineMigrationGcp(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, TargetStorageSpec storageParams, List<string> networkTags, string targetInstanceName, string cloudDetailsName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags);
        TaskId FullMigrationGcp(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, bool writeback, TargetStorageSpec storageParams, List<string> networkTags, string targetInstanceName, string cloudDetailName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags);
        TaskId RunOnPrem(string vmId, bool forceMoveBack);
        TaskId CloneToGcpCloud(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, List<string> networkTags, string targetInstanceName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags);
        TaskId DeleteClone(string vmId, bool force);
        /// <summary>
        /// Returns whole ManagedVmDescription objects, not bare ids, and is paged through the
        /// PageRequest argument.
        /// </summary>
        IList<ManagedVmDescription> GetVmIds(PageRequest req, bool getOnlyManagedVms);
        HealthCheckResultDetails getManagmentHealthCheck();
        CloudDetails GetCloudDetails(string cloudDetailsName);
        IList<CloudDetails> GetCloudDetails();
        TaskId RemoveCloudDetails(string cloudDetailsName);
        TaskId RepairCloudDetails(string cloudDetailsName);
        IList<MonitoredVm> GetUsageMonitoredVms();
        /// <summary>
        /// The single form takes one VM id and returns one InstanceRecommendations. The plural form
        /// takes a list of instance ids and a cloud details name, and returns a dictionary with
        /// string keys.
        /// </summary>
        InstanceRecommendations GetVmRecomendation(string vmId, string project, string zone);
        Dictionary<string, InstanceRecommendations> GetVmRecommendation(List<string> instanceIds, string project, string zone, string cloudDetailsName);
        /// <summary>
        /// Both calls take a list of VM ids and return a plain object, not a TaskId.
        /// </summary>
        object StartMonitorVm(List<string> vmId);
        object StopMonitorVm(List<string> vmId);
        TaskId Upgrade(string checksum);
        TaskId DownloadUpgradePackage(string packageUrl, string checksum);
        TaskDescriptionPage DescribeTasks();
        TaskDescription DescribeTask(string taskId);
        TaskDescriptionPage DescribeVmTasks(PageRequest pageRequest);
        TaskDescription CancelTask(string taskId);
        string GetGcpSuggestedName(string originalName);
        string GetAzureSuggestedName(string originalName);
        /// <summary>
        /// Unlike the other calls, this one takes a raw JMX URI, key/value pairs and a media type,
        /// and returns a string.
        /// </summary>
        string InvokeJmxOperation(string jmxUri, KeyValuePair<string, string>[] content, string mediaType);
    }
}
