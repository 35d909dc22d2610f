using System.Collections.Generic;
using RestSharp;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// Every operation here comes in four forms that must change together: a blocking call that
    /// returns the body, a blocking WithHttpInfo call that returns it wrapped in ApiResponse, and
    /// the async counterparts named with the Async and AsyncWithHttpInfo suffixes. If you add,
    /// rename or retype one form without the other three, callers who pick a form by name see an
    /// uneven set.
    /// </summary>
    public interface ICloudExtensionsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Clone VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>TaskId</returns>
        TaskId CloneVmToCloud (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Clone VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > CloneVmToCloudWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Create Cloud Extension on the specified cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createCloudExtensionRequest"></param>
        /// <returns>TaskId</returns>
        TaskId CreateCloudExtension (CreateCloudExtensionRequest createCloudExtensionRequest);

        /// <summary>
        /// Create Cloud Extension on the specified cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createCloudExtensionRequest"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > CreateCloudExtensionWithHttpInfo (CreateCloudExtensionRequest createCloudExtensionRequest);
        /// <summary>
        /// Delete a Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>TaskId</returns>
        TaskId DeleteCloudExtension (string cloudExtensionId);

        /// <summary>
        /// Delete a Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > DeleteCloudExtensionWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get cloud extension description
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>CloudExtensionDescription</returns>
        CloudExtensionDescription DescribeCloudExtension (string cloudExtensionId);

        /// <summary>
        /// Get cloud extension description
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of CloudExtensionDescription</returns>
        ApiResponse< CloudExtensionDescription > DescribeCloudExtensionWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Full migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>TaskId</returns>
        TaskId FullMigrateVmToCloud (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Full migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > FullMigrateVmToCloudWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Get list of AvailabilitySets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="resourceGroupId"></param>
        /// <returns>List&lt;AvailabilitySet&gt;</returns>
        List<AvailabilitySet> GetAvailabilitySets (string cloudExtensionId, string resourceGroupId);

        /// <summary>
        /// Get list of AvailabilitySets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="resourceGroupId"></param>
        /// <returns>ApiResponse of List&lt;AvailabilitySet&gt;</returns>
        ApiResponse< List<AvailabilitySet> > GetAvailabilitySetsWithHttpInfo (string cloudExtensionId, string resourceGroupId);
        /// <summary>
        /// Get list of keys usable for encryption on the targeted cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>List&lt;EncryptionKey&gt;</returns>
        List<EncryptionKey> GetAwsEncryptionKeysUsingCloudExtensionId (string cloudExtensionId);

        /// <summary>
        /// Get list of keys usable for encryption on the targeted cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of List&lt;EncryptionKey&gt;</returns>
        ApiResponse< List<EncryptionKey> > GetAwsEncryptionKeysUsingCloudExtensionIdWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of allowed AWS instance types
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>List&lt;InstanceType&gt;</returns>
        List<InstanceType> GetAwsInstanceTypes (string cloudExtensionId);

        /// <summary>
        /// Get list of allowed AWS instance types
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of List&lt;InstanceType&gt;</returns>
        ApiResponse< List<InstanceType> > GetAwsInstanceTypesWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of allowed Azure VM sizes
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="availabilitySetId">(optional)</param>
        /// <returns>List&lt;InstanceType&gt;</returns>
        List<InstanceType> GetAzureVmSizes (string cloudExtensionId, string availabilitySetId = null);

        /// <summary>
        /// Get list of allowed Azure VM sizes
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="availabilitySetId">(optional)</param>
        /// <returns>ApiResponse of List&lt;InstanceType&gt;</returns>
        ApiResponse< List<InstanceType> > GetAzureVmSizesWithHttpInfo (string cloudExtensionId, string availabilitySetId = null);
        /// <summary>
        /// Get list of cloud extensions allowed tasks
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>TaskRestrictions</returns>
        TaskRestrictions GetCeAllowedTasks (string cloudExtensionId);

        /// <summary>
        /// Get list of cloud extensions allowed tasks
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of TaskRestrictions</returns>
        ApiResponse< TaskRestrictions > GetCeAllowedTasksWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of cloud extensions paired with the management instance
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;CloudExtensionDescription&gt;</returns>
        List<CloudExtensionDescription> GetCloudExtensions ();

        /// <summary>
        /// Get list of cloud extensions paired with the management instance
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;CloudExtensionDescription&gt;</returns>
        ApiResponse< List<CloudExtensionDescription> > GetCloudExtensionsWithHttpInfo ();
        /// <summary>
        /// Get list of resource groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>List&lt;ResourceGroup&gt;</returns>
        List<ResourceGroup> GetResourceGroups (string cloudExtensionId);

        /// <summary>
        /// Get list of resource groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of List&lt;ResourceGroup&gt;</returns>
        ApiResponse< List<ResourceGroup> > GetResourceGroupsWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of security groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>List&lt;SecurityGroup&gt;</returns>
        List<SecurityGroup> GetSecurityGroups (string cloudExtensionId);

        /// <summary>
        /// Get list of security groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of List&lt;SecurityGroup&gt;</returns>
        ApiResponse< List<SecurityGroup> > GetSecurityGroupsWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of storage accounts
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>List&lt;string&gt;</returns>
        List<string> GetStorageAccounts (string cloudExtensionId);

        /// <summary>
        /// Get list of storage accounts
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of List&lt;string&gt;</returns>
        ApiResponse< List<string> > GetStorageAccountsWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of subnets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>List&lt;Subnet&gt;</returns>
        List<Subnet> GetSubnets (string cloudExtensionId);

        /// <summary>
        /// Get list of subnets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of List&lt;Subnet&gt;</returns>
        ApiResponse< List<Subnet> > GetSubnetsWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Move VM to cloud, deprecated - use fullMigrate instead
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>TaskId</returns>
        TaskId MoveVmToCloud (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Move VM to cloud, deprecated - use fullMigrate instead
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > MoveVmToCloudWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Offline migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>TaskId</returns>
        TaskId OfflineMigrateVmToCloud (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Offline migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > OfflineMigrateVmToCloudWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Reconfigures Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="reconfigureCloudExtensionRequest"></param>
        /// <returns>TaskId</returns>
        TaskId Reconfigure (string cloudExtensionId, ReconfigureCloudExtensionRequest reconfigureCloudExtensionRequest);

        /// <summary>
        /// Reconfigures Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="reconfigureCloudExtensionRequest"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > ReconfigureWithHttpInfo (string cloudExtensionId, ReconfigureCloudExtensionRequest reconfigureCloudExtensionRequest);
        /// <summary>
        /// Repair cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>TaskId</returns>
        TaskId RepairCloudExtension (string cloudExtensionId);

        /// <summary>
        /// Repair cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > RepairCloudExtensionWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Start cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>TaskId</returns>
        TaskId StartCloudExtension (string cloudExtensionId);

        /// <summary>
        /// Start cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > StartCloudExtensionWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Stop cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>TaskId</returns>
        TaskId StopCloudExtension (string cloudExtensionId);

        /// <summary>
        /// Stop cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > StopCloudExtensionWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Upgrade cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>TaskId</returns>
        TaskId Upgrade (string cloudExtensionId);

        /// <summary>
        /// Upgrade cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > UpgradeWithHttpInfo (string cloudExtensionId);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Clone VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> CloneVmToCloudAsync (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Clone VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> CloneVmToCloudAsyncWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Create Cloud Extension on the specified cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createCloudExtensionRequest"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> CreateCloudExtensionAsync (CreateCloudExtensionRequest createCloudExtensionRequest);

        /// <summary>
        /// Create Cloud Extension on the specified cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="createCloudExtensionRequest"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> CreateCloudExtensionAsyncWithHttpInfo (CreateCloudExtensionRequest createCloudExtensionRequest);
        /// <summary>
        /// Delete a Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> DeleteCloudExtensionAsync (string cloudExtensionId);

        /// <summary>
        /// Delete a Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> DeleteCloudExtensionAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get cloud extension description
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of CloudExtensionDescription</returns>
        System.Threading.Tasks.Task<CloudExtensionDescription> DescribeCloudExtensionAsync (string cloudExtensionId);

        /// <summary>
        /// Get cloud extension description
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (CloudExtensionDescription)</returns>
        System.Threading.Tasks.Task<ApiResponse<CloudExtensionDescription>> DescribeCloudExtensionAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Full migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> FullMigrateVmToCloudAsync (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Full migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> FullMigrateVmToCloudAsyncWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Get list of AvailabilitySets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="resourceGroupId"></param>
        /// <returns>Task of List&lt;AvailabilitySet&gt;</returns>
        System.Threading.Tasks.Task<List<AvailabilitySet>> GetAvailabilitySetsAsync (string cloudExtensionId, string resourceGroupId);

        /// <summary>
        /// Get list of AvailabilitySets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="resourceGroupId"></param>
        /// <returns>Task of ApiResponse (List&lt;AvailabilitySet&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<AvailabilitySet>>> GetAvailabilitySetsAsyncWithHttpInfo (string cloudExtensionId, string resourceGroupId);
        /// <summary>
        /// Get list of keys usable for encryption on the targeted cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of List&lt;EncryptionKey&gt;</returns>
        System.Threading.Tasks.Task<List<EncryptionKey>> GetAwsEncryptionKeysUsingCloudExtensionIdAsync (string cloudExtensionId);

        /// <summary>
        /// Get list of keys usable for encryption on the targeted cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (List&lt;EncryptionKey&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<EncryptionKey>>> GetAwsEncryptionKeysUsingCloudExtensionIdAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of allowed AWS instance types
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of List&lt;InstanceType&gt;</returns>
        System.Threading.Tasks.Task<List<InstanceType>> GetAwsInstanceTypesAsync (string cloudExtensionId);

        /// <summary>
        /// Get list of allowed AWS instance types
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (List&lt;InstanceType&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<InstanceType>>> GetAwsInstanceTypesAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of allowed Azure VM sizes
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="availabilitySetId">(optional)</param>
        /// <returns>Task of List&lt;InstanceType&gt;</returns>
        System.Threading.Tasks.Task<List<InstanceType>> GetAzureVmSizesAsync (string cloudExtensionId, string availabilitySetId = null);

        /// <summary>
        /// Get list of allowed Azure VM sizes
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="availabilitySetId">(optional)</param>
        /// <returns>Task of ApiResponse (List&lt;InstanceType&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<InstanceType>>> GetAzureVmSizesAsyncWithHttpInfo (string cloudExtensionId, string availabilitySetId = null);
        /// <summary>
        /// Get list of cloud extensions allowed tasks
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of TaskRestrictions</returns>
        System.Threading.Tasks.Task<TaskRestrictions> GetCeAllowedTasksAsync (string cloudExtensionId);

        /// <summary>
        /// Get list of cloud extensions allowed tasks
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (TaskRestrictions)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskRestrictions>> GetCeAllowedTasksAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of cloud extensions paired with the management instance
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of List&lt;CloudExtensionDescription&gt;</returns>
        System.Threading.Tasks.Task<List<CloudExtensionDescription>> GetCloudExtensionsAsync ();

        /// <summary>
        /// Get list of cloud extensions paired with the management instance
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (List&lt;CloudExtensionDescription&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<CloudExtensionDescription>>> GetCloudExtensionsAsyncWithHttpInfo ();
        /// <summary>
        /// Get list of resource groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of List&lt;ResourceGroup&gt;</returns>
        System.Threading.Tasks.Task<List<ResourceGroup>> GetResourceGroupsAsync (string cloudExtensionId);

        /// <summary>
        /// Get list of resource groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (List&lt;ResourceGroup&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ResourceGroup>>> GetResourceGroupsAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of security groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of List&lt;SecurityGroup&gt;</returns>
        System.Threading.Tasks.Task<List<SecurityGroup>> GetSecurityGroupsAsync (string cloudExtensionId);

        /// <summary>
        /// Get list of security groups
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (List&lt;SecurityGroup&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<SecurityGroup>>> GetSecurityGroupsAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of storage accounts
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of List&lt;string&gt;</returns>
        System.Threading.Tasks.Task<List<string>> GetStorageAccountsAsync (string cloudExtensionId);

        /// <summary>
        /// Get list of storage accounts
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (List&lt;string&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<string>>> GetStorageAccountsAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Get list of subnets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of List&lt;Subnet&gt;</returns>
        System.Threading.Tasks.Task<List<Subnet>> GetSubnetsAsync (string cloudExtensionId);

        /// <summary>
        /// Get list of subnets
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (List&lt;Subnet&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Subnet>>> GetSubnetsAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Move VM to cloud, deprecated - use fullMigrate instead
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> MoveVmToCloudAsync (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Move VM to cloud, deprecated - use fullMigrate instead
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> MoveVmToCloudAsyncWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Offline migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> OfflineMigrateVmToCloudAsync (string cloudExtensionId, MoveToCloudRequest moveSpec);

        /// <summary>
        /// Offline migrate VM to cloud
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="moveSpec"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> OfflineMigrateVmToCloudAsyncWithHttpInfo (string cloudExtensionId, MoveToCloudRequest moveSpec);
        /// <summary>
        /// Reconfigures Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="reconfigureCloudExtensionRequest"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> ReconfigureAsync (string cloudExtensionId, ReconfigureCloudExtensionRequest reconfigureCloudExtensionRequest);

        /// <summary>
        /// Reconfigures Cloud Extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <param name="reconfigureCloudExtensionRequest"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> ReconfigureAsyncWithHttpInfo (string cloudExtensionId, ReconfigureCloudExtensionRequest reconfigureCloudExtensionRequest);
        /// <summary>
        /// Repair cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> RepairCloudExtensionAsync (string cloudExtensionId);

        /// <summary>
        /// Repair cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> RepairCloudExtensionAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Start cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> StartCloudExtensionAsync (string cloudExtensionId);

        /// <summary>
        /// Start cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> StartCloudExtensionAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Stop cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> StopCloudExtensionAsync (string cloudExtensionId);

        /// <summary>
        /// Stop cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> StopCloudExtensionAsyncWithHttpInfo (string cloudExtensionId);
        /// <summary>
        /// Upgrade cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> UpgradeAsync (string cloudExtensionId);

        /// <summary>
        /// Upgrade cloud extension
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cloudExtensionId"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> UpgradeAsyncWithHttpInfo (string cloudExtensionId);
        #endregion Asynchronous Operations
    }
}
