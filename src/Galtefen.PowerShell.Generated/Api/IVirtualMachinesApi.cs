using System.Collections.Generic;
using RestSharp;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IVirtualMachinesApi : IApiAccessor
    {
        /// <summary>
        /// Cancel migration from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>TaskId</returns>
        TaskId CancelDetach(string vmId);

        /// <summary>
        /// Cancel migration from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> CancelDetachWithHttpInfo(string vmId);
        /// <summary>
        /// Clean up a VM before returning it from cloud
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force cleanup even if ReturnFromCloud is unavailable (optional)</param>
        /// <returns>TaskId</returns>
        TaskId Cleanup(string vmId, bool? force = null);

        /// <summary>
        /// Clean up a VM before returning it from cloud
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force cleanup even if ReturnFromCloud is unavailable (optional)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> CleanupWithHttpInfo(string vmId, bool? force = null);
        /// <summary>
        /// Delete Clone
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Do not fail in case the clone is not found in vCenter (optional)</param>
        /// <returns>TaskId</returns>
        TaskId DeleteClone(string vmId, bool? force = null);

        /// <summary>
        /// Delete Clone
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Do not fail in case the clone is not found in vCenter (optional)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> DeleteCloneWithHttpInfo(string vmId, bool? force = null);
        /// <summary>
        /// Migrate VM from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="detachRequest">Detach parameters</param>
        /// <returns>TaskId</returns>
        TaskId Detach(string vmId, DetachVmRequest detachRequest);

        /// <summary>
        /// Migrate VM from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="detachRequest">Detach parameters</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> DetachWithHttpInfo(string vmId, DetachVmRequest detachRequest);
        /// <summary>
        /// Get detailed managed VM state with paging support
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <param name="filterManagedVms">If not specified, filter active VMs (optional)</param>
        /// <returns>ManagedVmDescriptionPage</returns>
        ManagedVmDescriptionPage FindManagedVms(PageRequest pageRequest, bool? filterManagedVms = null);

        /// <summary>
        /// Get detailed managed VM state with paging support
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <param name="filterManagedVms">If not specified, filter active VMs (optional)</param>
        /// <returns>ApiResponse of ManagedVmDescriptionPage</returns>
        ApiResponse<ManagedVmDescriptionPage> FindManagedVmsWithHttpInfo(PageRequest pageRequest, bool? filterManagedVms = null);
        /// <summary>
        /// Get text output from cloud instance
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>string</returns>
        string GetCloudConsoleText(string vmId);

        /// <summary>
        /// Get text output from cloud instance
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of string</returns>
        ApiResponse<string> GetCloudConsoleTextWithHttpInfo(string vmId);
        /// <summary>
        /// Get a screenshot of a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>byte[]</returns>
        byte[] GetCloudScreenImage(string vmId);

        /// <summary>
        /// Get a screenshot of a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of byte[]</returns>
        ApiResponse<byte[]> GetCloudScreenImageWithHttpInfo(string vmId);
        /// <summary>
        /// Get compatible instance types for a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>List&lt;InstanceType&gt;</returns>
        List<InstanceType> GetInstanceTypesForVm(string vmId);

        /// <summary>
        /// Get compatible instance types for a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of List&lt;InstanceType&gt;</returns>
        ApiResponse<List<InstanceType>> GetInstanceTypesForVmWithHttpInfo(string vmId);
        /// <summary>
        /// Get managed VM state
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ManagedVmDescription</returns>
        ManagedVmDescription GetManagedVm(string vmId);

        /// <summary>
        /// Get managed VM state
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of ManagedVmDescription</returns>
        ApiResponse<ManagedVmDescription> GetManagedVmWithHttpInfo(string vmId);
        /// <summary>
        /// Get all managed VM state
        /// </summary>
        /// <returns>List&lt;ManagedVmDescription&gt;</returns>
        List<ManagedVmDescription> GetManagedVms();

        /// <summary>
        /// Get all managed VM state
        /// </summary>
        /// <returns>ApiResponse of List&lt;ManagedVmDescription&gt;</returns>
        ApiResponse<List<ManagedVmDescription>> GetManagedVmsWithHttpInfo();
        /// <summary>
        /// List supported VM tasks
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>List&lt;TaskType&gt;</returns>
        List<TaskType> GetVmAllowedTasks(string vmId);

        /// <summary>
        /// List supported VM tasks
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of List&lt;TaskType&gt;</returns>
        ApiResponse<List<TaskType>> GetVmAllowedTasksWithHttpInfo(string vmId);
        /// <summary>
        /// Start migration
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>TaskId</returns>
        TaskId Migrate(string vmId);

        /// <summary>
        /// Start migration
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> MigrateWithHttpInfo(string vmId);
        /// <summary>
        /// Prepare a VM for detach
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="storageSpec">Storage parameters</param>
        /// <returns>TaskId</returns>
        TaskId PrepareToDetach(string vmId, TargetStorageSpec storageSpec);

        /// <summary>
        /// Prepare a VM for detach
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="storageSpec">Storage parameters</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> PrepareToDetachWithHttpInfo(string vmId, TargetStorageSpec storageSpec);
        /// <summary>
        /// Check connection to VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>bool?</returns>
        bool? Probe(string vmId);

        /// <summary>
        /// Check connection to VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of bool?</returns>
        ApiResponse<bool?> ProbeWithHttpInfo(string vmId);
        /// <summary>
        /// Reboot a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>TaskId</returns>
        TaskId Reboot(string vmId);

        /// <summary>
        /// Reboot a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> RebootWithHttpInfo(string vmId);
        /// <summary>
        /// Reconfigure a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="reconfigureSpec">Reconfigure parameters</param>
        /// <returns>TaskId</returns>
        TaskId ReconfigureVm(string vmId, ReconfigureVmRequest reconfigureSpec);

        /// <summary>
        /// Reconfigure a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="reconfigureSpec">Reconfigure parameters</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> ReconfigureVmWithHttpInfo(string vmId, ReconfigureVmRequest reconfigureSpec);
        /// <summary>
        /// Retrieve VM from cloud and schedule for deletion
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force retrieval even if VM is not in running or stopped state (optional)</param>
        /// <returns>TaskId</returns>
        TaskId ReturnFromCloud(string vmId, bool? force = null);

        /// <summary>
        /// Retrieve VM from cloud and schedule for deletion
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force retrieval even if VM is not in running or stopped state (optional)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> ReturnFromCloudWithHttpInfo(string vmId, bool? force = null);
        /// <summary>
        /// Start a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>TaskId</returns>
        TaskId Start(string vmId);

        /// <summary>
        /// Start a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> StartWithHttpInfo(string vmId);
        /// <summary>
        /// Stop VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>TaskId</returns>
        TaskId Stop(string vmId);

        /// <summary>
        /// Stop VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> StopWithHttpInfo(string vmId);
        /// <summary>
        /// Upgrade the OS running on VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>TaskId</returns>
        TaskId UpgradeOS(string vmId);

        /// <summary>
        /// Upgrade the OS running on VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> UpgradeOSWithHttpInfo(string vmId);
        /// <summary>
        /// Cancel migration from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> CancelDetachAsync(string vmId);

        /// <summary>
        /// Cancel migration from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> CancelDetachAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Clean up a VM before returning it from cloud
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force cleanup even if ReturnFromCloud is unavailable (optional)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> CleanupAsync(string vmId, bool? force = null);

        /// <summary>
        /// Clean up a VM before returning it from cloud
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force cleanup even if ReturnFromCloud is unavailable (optional)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> CleanupAsyncWithHttpInfo(string vmId, bool? force = null);
        /// <summary>
        /// Delete Clone
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Do not fail in case the clone is not found in vCenter (optional)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> DeleteCloneAsync(string vmId, bool? force = null);

        /// <summary>
        /// Delete Clone
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Do not fail in case the clone is not found in vCenter (optional)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> DeleteCloneAsyncWithHttpInfo(string vmId, bool? force = null);
        /// <summary>
        /// Migrate VM from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="detachRequest">Detach parameters</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> DetachAsync(string vmId, DetachVmRequest detachRequest);

        /// <summary>
        /// Migrate VM from cloud back to on-premises
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="detachRequest">Detach parameters</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> DetachAsyncWithHttpInfo(string vmId, DetachVmRequest detachRequest);
        /// <summary>
        /// Get detailed managed VM state with paging support
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <param name="filterManagedVms">If not specified, filter active VMs (optional)</param>
        /// <returns>Task of ManagedVmDescriptionPage</returns>
        System.Threading.Tasks.Task<ManagedVmDescriptionPage> FindManagedVmsAsync(PageRequest pageRequest, bool? filterManagedVms = null);

        /// <summary>
        /// Get detailed managed VM state with paging support
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <param name="filterManagedVms">If not specified, filter active VMs (optional)</param>
        /// <returns>Task of ApiResponse (ManagedVmDescriptionPage)</returns>
        System.Threading.Tasks.Task<ApiResponse<ManagedVmDescriptionPage>> FindManagedVmsAsyncWithHttpInfo(PageRequest pageRequest, bool? filterManagedVms = null);
        /// <summary>
        /// Get text output from cloud instance
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of string</returns>
        System.Threading.Tasks.Task<string> GetCloudConsoleTextAsync(string vmId);

        /// <summary>
        /// Get text output from cloud instance
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (string)</returns>
        System.Threading.Tasks.Task<ApiResponse<string>> GetCloudConsoleTextAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Get a screenshot of a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of byte[]</returns>
        System.Threading.Tasks.Task<byte[]> GetCloudScreenImageAsync(string vmId);

        /// <summary>
        /// Get a screenshot of a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (byte[])</returns>
        System.Threading.Tasks.Task<ApiResponse<byte[]>> GetCloudScreenImageAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Get compatible instance types for a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of List&lt;InstanceType&gt;</returns>
        System.Threading.Tasks.Task<List<InstanceType>> GetInstanceTypesForVmAsync(string vmId);

        /// <summary>
        /// Get compatible instance types for a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (List&lt;InstanceType&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<InstanceType>>> GetInstanceTypesForVmAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Get managed VM state
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ManagedVmDescription</returns>
        System.Threading.Tasks.Task<ManagedVmDescription> GetManagedVmAsync(string vmId);

        /// <summary>
        /// Get managed VM state
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (ManagedVmDescription)</returns>
        System.Threading.Tasks.Task<ApiResponse<ManagedVmDescription>> GetManagedVmAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Get all managed VM state
        /// </summary>
        /// <returns>Task of List&lt;ManagedVmDescription&gt;</returns>
        System.Threading.Tasks.Task<List<ManagedVmDescription>> GetManagedVmsAsync();

        /// <summary>
        /// Get all managed VM state
        /// </summary>
        /// <returns>Task of ApiResponse (List&lt;ManagedVmDescription&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ManagedVmDescription>>> GetManagedVmsAsyncWithHttpInfo();
        /// <summary>
        /// List supported VM tasks
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of List&lt;TaskType&gt;</returns>
        System.Threading.Tasks.Task<List<TaskType>> GetVmAllowedTasksAsync(string vmId);

        /// <summary>
        /// List supported VM tasks
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (List&lt;TaskType&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<TaskType>>> GetVmAllowedTasksAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Start migration
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> MigrateAsync(string vmId);

        /// <summary>
        /// Start migration
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> MigrateAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Prepare a VM for detach
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="storageSpec">Storage parameters</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> PrepareToDetachAsync(string vmId, TargetStorageSpec storageSpec);

        /// <summary>
        /// Prepare a VM for detach
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="storageSpec">Storage parameters</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> PrepareToDetachAsyncWithHttpInfo(string vmId, TargetStorageSpec storageSpec);
        /// <summary>
        /// Check connection to VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of bool?</returns>
        System.Threading.Tasks.Task<bool?> ProbeAsync(string vmId);

        /// <summary>
        /// Check connection to VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (bool?)</returns>
        System.Threading.Tasks.Task<ApiResponse<bool?>> ProbeAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Reboot a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> RebootAsync(string vmId);

        /// <summary>
        /// Reboot a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> RebootAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Reconfigure a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="reconfigureSpec">Reconfigure parameters</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> ReconfigureVmAsync(string vmId, ReconfigureVmRequest reconfigureSpec);

        /// <summary>
        /// Reconfigure a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="reconfigureSpec">Reconfigure parameters</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> ReconfigureVmAsyncWithHttpInfo(string vmId, ReconfigureVmRequest reconfigureSpec);
        /// <summary>
        /// Retrieve VM from cloud and schedule for deletion
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force retrieval even if VM is not in running or stopped state (optional)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> ReturnFromCloudAsync(string vmId, bool? force = null);

        /// <summary>
        /// Retrieve VM from cloud and schedule for deletion
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <param name="force">Force retrieval even if VM is not in running or stopped state (optional)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> ReturnFromCloudAsyncWithHttpInfo(string vmId, bool? force = null);
        /// <summary>
        /// Start a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> StartAsync(string vmId);

        /// <summary>
        /// Start a VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> StartAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Stop VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> StopAsync(string vmId);

        /// <summary>
        /// Stop VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> StopAsyncWithHttpInfo(string vmId);
        /// <summary>
        /// Upgrade the OS running on VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> UpgradeOSAsync(string vmId);

        /// <summary>
        /// Upgrade the OS running on VM
        /// </summary>
        /// <param name="vmId">VM Id (Path in vCenter)</param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> UpgradeOSAsyncWithHttpInfo(string vmId);
    }
}
