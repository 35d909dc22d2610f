using System.Collections.Generic;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICloudApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <returns>List&lt;EncryptionKey&gt;</returns>
        List<EncryptionKey> GetAwsEncryptionKeys(string credentialsName, string region);

        /// <returns>ApiResponse of List&lt;EncryptionKey&gt;</returns>
        ApiResponse<List<EncryptionKey>> GetAwsEncryptionKeysWithHttpInfo(string credentialsName, string region);
        /// <returns>List&lt;Role&gt;</returns>
        List<Role> GetAwsIamRoles(string credentialsName);

        /// <returns>ApiResponse of List&lt;Role&gt;</returns>
        ApiResponse<List<Role>> GetAwsIamRolesWithHttpInfo(string credentialsName);
        /// <returns>List&lt;AwsInstanceInfo&gt;</returns>
        List<AwsInstanceInfo> GetAwsRegionInstances(string regionId, string credentialsName, AwsResourcesFilter filter);

        /// <returns>ApiResponse of List&lt;AwsInstanceInfo&gt;</returns>
        ApiResponse<List<AwsInstanceInfo>> GetAwsRegionInstancesWithHttpInfo(string regionId, string credentialsName, AwsResourcesFilter filter);
        /// <returns>List&lt;Region&gt;</returns>
        List<Region> GetAwsRegions();

        /// <returns>ApiResponse of List&lt;Region&gt;</returns>
        ApiResponse<List<Region>> GetAwsRegionsWithHttpInfo();
        /// <returns>List&lt;SecurityGroup&gt;</returns>
        List<SecurityGroup> GetAwsSecurityGroups(string region, string vpc, string credentialsName);

        /// <returns>ApiResponse of List&lt;SecurityGroup&gt;</returns>
        ApiResponse<List<SecurityGroup>> GetAwsSecurityGroupsWithHttpInfo(string region, string vpc, string credentialsName);
        /// <returns>List&lt;string&gt;</returns>
        List<string> GetAwsStorageTypes();

        /// <returns>ApiResponse of List&lt;string&gt;</returns>
        ApiResponse<List<string>> GetAwsStorageTypesWithHttpInfo();
        /// <returns>List&lt;Subnet&gt;</returns>
        List<Subnet> GetAwsSubnets(string region, string vpc, string credentialsName);

        /// <returns>ApiResponse of List&lt;Subnet&gt;</returns>
        ApiResponse<List<Subnet>> GetAwsSubnetsWithHttpInfo(string region, string vpc, string credentialsName);
        /// <returns>List&lt;Vpc&gt;</returns>
        List<Vpc> GetAwsVpcs(string region, string credentialsName);

        /// <returns>ApiResponse of List&lt;Vpc&gt;</returns>
        ApiResponse<List<Vpc>> GetAwsVpcsWithHttpInfo(string region, string credentialsName);
        /// <returns>List&lt;Region&gt;</returns>
        List<Region> GetAzureLocations(string credentialsName);

        /// <returns>ApiResponse of List&lt;Region&gt;</returns>
        ApiResponse<List<Region>> GetAzureLocationsWithHttpInfo(string credentialsName);
        /// <returns>List&lt;ResourceGroup&gt;</returns>
        List<ResourceGroup> GetAzureResourceGroups(string credentialsName);

        /// <returns>ApiResponse of List&lt;ResourceGroup&gt;</returns>
        ApiResponse<List<ResourceGroup>> GetAzureResourceGroupsWithHttpInfo(string credentialsName);
        /// <returns>List&lt;SecurityGroup&gt;</returns>
        List<SecurityGroup> GetAzureSecurityGroups(string location, string credentialsName);

        /// <returns>ApiResponse of List&lt;SecurityGroup&gt;</returns>
        ApiResponse<List<SecurityGroup>> GetAzureSecurityGroupsWithHttpInfo(string location, string credentialsName);
        /// <returns>List&lt;Subnet&gt;</returns>
        List<Subnet> GetAzureSubnets(string location, string credentialsName);

        /// <returns>ApiResponse of List&lt;Subnet&gt;</returns>
        ApiResponse<List<Subnet>> GetAzureSubnetsWithHttpInfo(string location, string credentialsName);
        /// <returns>string</returns>
        string GetAzureVmSuggestedName(string originalName);

        /// <returns>ApiResponse of string</returns>
        ApiResponse<string> GetAzureVmSuggestedNameWithHttpInfo(string originalName);
        /// <returns>List&lt;string&gt;</returns>
        List<string> GetGcpNetworks(string projectId, string regionName);

        /// <returns>ApiResponse of List&lt;string&gt;</returns>
        ApiResponse<List<string>> GetGcpNetworksWithHttpInfo(string projectId, string regionName);
        /// <returns>List&lt;Project&gt;</returns>
        List<Project> GetGcpProjects();

        /// <returns>ApiResponse of List&lt;Project&gt;</returns>
        ApiResponse<List<Project>> GetGcpProjectsWithHttpInfo();
        /// <returns>List&lt;Region&gt;</returns>
        List<Region> GetGcpRegions(string projectId);

        /// <returns>ApiResponse of List&lt;Region&gt;</returns>
        ApiResponse<List<Region>> GetGcpRegionsWithHttpInfo(string projectId);
        /// <returns>List&lt;Subnet&gt;</returns>
        List<Subnet> GetGcpSubnets(string regionName, string networkId);

        /// <returns>ApiResponse of List&lt;Subnet&gt;</returns>
        ApiResponse<List<Subnet>> GetGcpSubnetsWithHttpInfo(string regionName, string networkId);
        /// <returns>string</returns>
        string GetGcpVmSuggestedName(string originalName);

        /// <returns>ApiResponse of string</returns>
        ApiResponse<string> GetGcpVmSuggestedNameWithHttpInfo(string originalName);
        /// <returns>List&lt;InstanceType&gt;</returns>
        List<InstanceType> GetMachineTypes(string project, string zone);

        /// <returns>ApiResponse of List&lt;InstanceType&gt;</returns>
        ApiResponse<List<InstanceType>> GetMachineTypesWithHttpInfo(string project, string zone);
        /// <returns>List&lt;InstanceType&gt;</returns>
        List<InstanceType> GetMachineTypes_0(string cloudExtensionId);

        /// <returns>ApiResponse of List&lt;InstanceType&gt;</returns>
        ApiResponse<List<InstanceType>> GetMachineTypes_0WithHttpInfo(string cloudExtensionId);
        /// <returns>List&lt;string&gt;</returns>
        List<string> GetZones(string regionName, string projectId);

        /// <returns>ApiResponse of List&lt;string&gt;</returns>
        ApiResponse<List<string>> GetZonesWithHttpInfo(string regionName, string projectId);
        /// <returns>List&lt;AzureVmInfo&gt;</returns>
        List<AzureVmInfo> ListAzureVms(string resourceGroupId, string cloudDetailsName);

        /// <returns>ApiResponse of List&lt;AzureVmInfo&gt;</returns>
        ApiResponse<List<AzureVmInfo>> ListAzureVmsWithHttpInfo(string resourceGroupId, string cloudDetailsName);
        /// <returns>List&lt;ServiceAccount&gt;</returns>
        List<ServiceAccount> ListGcpServiceAccounts(string projectId);

        /// <returns>ApiResponse of List&lt;ServiceAccount&gt;</returns>
        ApiResponse<List<ServiceAccount>> ListGcpServiceAccountsWithHttpInfo(string projectId);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <returns>Task of List&lt;EncryptionKey&gt;</returns>
        System.Threading.Tasks.Task<List<EncryptionKey>> GetAwsEncryptionKeysAsync(string credentialsName, string region);

        /// <returns>Task of ApiResponse (List&lt;EncryptionKey&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<EncryptionKey>>> GetAwsEncryptionKeysAsyncWithHttpInfo(string credentialsName, string region);
        /// <returns>Task of List&lt;Role&gt;</returns>
        System.Threading.Tasks.Task<List<Role>> GetAwsIamRolesAsync(string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;Role&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Role>>> GetAwsIamRolesAsyncWithHttpInfo(string credentialsName);
        /// <returns>Task of List&lt;AwsInstanceInfo&gt;</returns>
        System.Threading.Tasks.Task<List<AwsInstanceInfo>> GetAwsRegionInstancesAsync(string regionId, string credentialsName, AwsResourcesFilter filter);

        /// <returns>Task of ApiResponse (List&lt;AwsInstanceInfo&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<AwsInstanceInfo>>> GetAwsRegionInstancesAsyncWithHttpInfo(string regionId, string credentialsName, AwsResourcesFilter filter);
        /// <returns>Task of List&lt;Region&gt;</returns>
        System.Threading.Tasks.Task<List<Region>> GetAwsRegionsAsync();

        /// <returns>Task of ApiResponse (List&lt;Region&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Region>>> GetAwsRegionsAsyncWithHttpInfo();
        /// <returns>Task of List&lt;SecurityGroup&gt;</returns>
        System.Threading.Tasks.Task<List<SecurityGroup>> GetAwsSecurityGroupsAsync(string region, string vpc, string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;SecurityGroup&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<SecurityGroup>>> GetAwsSecurityGroupsAsyncWithHttpInfo(string region, string vpc, string credentialsName);
        /// <returns>Task of List&lt;string&gt;</returns>
        System.Threading.Tasks.Task<List<string>> GetAwsStorageTypesAsync();

        /// <returns>Task of ApiResponse (List&lt;string&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<string>>> GetAwsStorageTypesAsyncWithHttpInfo();
        /// <returns>Task of List&lt;Subnet&gt;</returns>
        System.Threading.Tasks.Task<List<Subnet>> GetAwsSubnetsAsync(string region, string vpc, string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;Subnet&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Subnet>>> GetAwsSubnetsAsyncWithHttpInfo(string region, string vpc, string credentialsName);
        /// <returns>Task of List&lt;Vpc&gt;</returns>
        System.Threading.Tasks.Task<List<Vpc>> GetAwsVpcsAsync(string region, string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;Vpc&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Vpc>>> GetAwsVpcsAsyncWithHttpInfo(string region, string credentialsName);
        /// <returns>Task of List&lt;Region&gt;</returns>
        System.Threading.Tasks.Task<List<Region>> GetAzureLocationsAsync(string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;Region&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Region>>> GetAzureLocationsAsyncWithHttpInfo(string credentialsName);
        /// <returns>Task of List&lt;ResourceGroup&gt;</returns>
        System.Threading.Tasks.Task<List<ResourceGroup>> GetAzureResourceGroupsAsync(string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;ResourceGroup&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ResourceGroup>>> GetAzureResourceGroupsAsyncWithHttpInfo(string credentialsName);
        /// <returns>Task of List&lt;SecurityGroup&gt;</returns>
        System.Threading.Tasks.Task<List<SecurityGroup>> GetAzureSecurityGroupsAsync(string location, string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;SecurityGroup&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<SecurityGroup>>> GetAzureSecurityGroupsAsyncWithHttpInfo(string location, string credentialsName);
        /// <returns>Task of List&lt;Subnet&gt;</returns>
        System.Threading.Tasks.Task<List<Subnet>> GetAzureSubnetsAsync(string location, string credentialsName);

        /// <returns>Task of ApiResponse (List&lt;Subnet&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Subnet>>> GetAzureSubnetsAsyncWithHttpInfo(string location, string credentialsName);
        /// <returns>Task of string</returns>
        System.Threading.Tasks.Task<string> GetAzureVmSuggestedNameAsync(string originalName);

        /// <returns>Task of ApiResponse (string)</returns>
        System.Threading.Tasks.Task<ApiResponse<string>> GetAzureVmSuggestedNameAsyncWithHttpInfo(string originalName);
        /// <returns>Task of List&lt;string&gt;</returns>
        System.Threading.Tasks.Task<List<string>> GetGcpNetworksAsync(string projectId, string regionName);

        /// <returns>Task of ApiResponse (List&lt;string&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<string>>> GetGcpNetworksAsyncWithHttpInfo(string projectId, string regionName);
        /// <returns>Task of List&lt;Project&gt;</returns>
        System.Threading.Tasks.Task<List<Project>> GetGcpProjectsAsync();

        /// <returns>Task of ApiResponse (List&lt;Project&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Project>>> GetGcpProjectsAsyncWithHttpInfo();
        /// <returns>Task of List&lt;Region&gt;</returns>
        System.Threading.Tasks.Task<List<Region>> GetGcpRegionsAsync(string projectId);

        /// <returns>Task of ApiResponse (List&lt;Region&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Region>>> GetGcpRegionsAsyncWithHttpInfo(string projectId);
        /// <returns>Task of List&lt;Subnet&gt;</returns>
        System.Threading.Tasks.Task<List<Subnet>> GetGcpSubnetsAsync(string regionName, string networkId);

        /// <returns>Task of ApiResponse (List&lt;Subnet&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Subnet>>> GetGcpSubnetsAsyncWithHttpInfo(string regionName, string networkId);
        /// <returns>Task of string</returns>
        System.Threading.Tasks.Task<string> GetGcpVmSuggestedNameAsync(string originalName);

        /// <returns>Task of ApiResponse (string)</returns>
        System.Threading.Tasks.Task<ApiResponse<string>> GetGcpVmSuggestedNameAsyncWithHttpInfo(string originalName);
        /// <returns>Task of List&lt;InstanceType&gt;</returns>
        System.Threading.Tasks.Task<List<InstanceType>> GetMachineTypesAsync(string project, string zone);

        /// <returns>Task of ApiResponse (List&lt;InstanceType&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<InstanceType>>> GetMachineTypesAsyncWithHttpInfo(string project, string zone);
        /// <returns>Task of List&lt;InstanceType&gt;</returns>
        System.Threading.Tasks.Task<List<InstanceType>> GetMachineTypes_0Async(string cloudExtensionId);

        /// <returns>Task of ApiResponse (List&lt;InstanceType&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<InstanceType>>> GetMachineTypes_0AsyncWithHttpInfo(string cloudExtensionId);
        /// <returns>Task of List&lt;string&gt;</returns>
        System.Threading.Tasks.Task<List<string>> GetZonesAsync(string regionName, string projectId);

        /// <returns>Task of ApiResponse (List&lt;string&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<string>>> GetZonesAsyncWithHttpInfo(string regionName, string projectId);
        /// <returns>Task of List&lt;AzureVmInfo&gt;</returns>
        System.Threading.Tasks.Task<List<AzureVmInfo>> ListAzureVmsAsync(string resourceGroupId, string cloudDetailsName);

        /// <returns>Task of ApiResponse (List&lt;AzureVmInfo&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<AzureVmInfo>>> ListAzureVmsAsyncWithHttpInfo(string resourceGroupId, string cloudDetailsName);
        /// <returns>Task of List&lt;ServiceAccount&gt;</returns>
        System.Threading.Tasks.Task<List<ServiceAccount>> ListGcpServiceAccountsAsync(string projectId);

        /// <returns>Task of ApiResponse (List&lt;ServiceAccount&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ServiceAccount>>> ListGcpServiceAccountsAsyncWithHttpInfo(string projectId);
        #endregion Asynchronous Operations
    }
}
