using System;
using System.Collections.Generic;
using RestSharp;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// StartMonitorVmsUsage and StopMonitorVmsUsage take a list of VM ids and return nothing, so no
    /// per-VM result comes back from either call.
    /// </summary>
    public interface IRecommendationsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;MonitoredVm&gt;</returns>
        List<MonitoredVm> GetMonitorVmsUsageList ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;MonitoredVm&gt;</returns>
        ApiResponse< List<MonitoredVm> > GetMonitorVmsUsageListWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request"></param>
        /// <returns>Dictionary&lt;string, InstanceRecommendations&gt;</returns>
        Dictionary<string, InstanceRecommendations> GetRecommendationsForVms (InstanceRecommendationsRequest request);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request"></param>
        /// <returns>ApiResponse of Dictionary&lt;string, InstanceRecommendations&gt;</returns>
        ApiResponse< Dictionary<string, InstanceRecommendations> > GetRecommendationsForVmsWithHttpInfo (InstanceRecommendationsRequest request);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        void StartMonitorVmsUsage (List<string> vmIds);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > StartMonitorVmsUsageWithHttpInfo (List<string> vmIds);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        void StopMonitorVmsUsage (List<string> vmIds);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > StopMonitorVmsUsageWithHttpInfo (List<string> vmIds);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of List&lt;MonitoredVm&gt;</returns>
        System.Threading.Tasks.Task<List<MonitoredVm>> GetMonitorVmsUsageListAsync ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (List&lt;MonitoredVm&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<MonitoredVm>>> GetMonitorVmsUsageListAsyncWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request"></param>
        /// <returns>Task of Dictionary&lt;string, InstanceRecommendations&gt;</returns>
        System.Threading.Tasks.Task<Dictionary<string, InstanceRecommendations>> GetRecommendationsForVmsAsync (InstanceRecommendationsRequest request);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request"></param>
        /// <returns>Task of ApiResponse (Dictionary&lt;string, InstanceRecommendations&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<Dictionary<string, InstanceRecommendations>>> GetRecommendationsForVmsAsyncWithHttpInfo (InstanceRecommendationsRequest request);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task StartMonitorVmsUsageAsync (List<string> vmIds);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> StartMonitorVmsUsageAsyncWithHttpInfo (List<string> vmIds);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task StopMonitorVmsUsageAsync (List<string> vmIds);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vmIds"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> StopMonitorVmsUsageAsyncWithHttpInfo (List<string> vmIds);
        #endregion Asynchronous Operations
    }
}
