using System;
using System.Collections.Generic;
using RestSharp;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// GetVcenterDetails takes no argument and returns one VcenterDetails, so this interface reads
    /// back a single configured vCenter.
    /// </summary>
    public interface IOnPremisesApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Returns backend status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>BackendStatus</returns>
        BackendStatus GetBackendStatus ();

        /// <summary>
        /// Returns backend status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of BackendStatus</returns>
        ApiResponse< BackendStatus > GetBackendStatusWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>string</returns>
        string GetBackendToken ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of string</returns>
        ApiResponse< string > GetBackendTokenWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        void GetMigrationRateLimit ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > GetMigrationRateLimitWithHttpInfo ();
        /// <summary>
        /// Returns configured VCenter details
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>VcenterDetails</returns>
        VcenterDetails GetVcenterDetails ();

        /// <summary>
        /// Returns configured VCenter details
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of VcenterDetails</returns>
        ApiResponse< VcenterDetails > GetVcenterDetailsWithHttpInfo ();
        /// <summary>
        /// Returns a list with references and names of available data centers
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Dictionary&lt;string, string&gt;</returns>
        Dictionary<string, string> ListDatacenters ();

        /// <summary>
        /// Returns a list with references and names of available data centers
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Dictionary&lt;string, string&gt;</returns>
        ApiResponse< Dictionary<string, string> > ListDatacentersWithHttpInfo ();
        /// <summary>
        /// Generate and register a conversion manager for on-premises VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        /// <returns>VcenterDetails</returns>
        VcenterDetails RegisterVcenterPlugin (VcenterDetails vcenterDetails);

        /// <summary>
        /// Generate and register a conversion manager for on-premises VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        /// <returns>ApiResponse of VcenterDetails</returns>
        ApiResponse< VcenterDetails > RegisterVcenterPluginWithHttpInfo (VcenterDetails vcenterDetails);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit"></param>
        void SetMigrationRateLimit (string limit);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > SetMigrationRateLimitWithHttpInfo (string limit);
        /// <summary>
        /// Unregister and remove conversion manager appliance and vCenter plugin of VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        void UnregisterVcenterPlugin (VcenterDetails vcenterDetails);

        /// <summary>
        /// Unregister and remove conversion manager appliance and vCenter plugin of VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > UnregisterVcenterPluginWithHttpInfo (VcenterDetails vcenterDetails);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Returns backend status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of BackendStatus</returns>
        System.Threading.Tasks.Task<BackendStatus> GetBackendStatusAsync ();

        /// <summary>
        /// Returns backend status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (BackendStatus)</returns>
        System.Threading.Tasks.Task<ApiResponse<BackendStatus>> GetBackendStatusAsyncWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of string</returns>
        System.Threading.Tasks.Task<string> GetBackendTokenAsync ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (string)</returns>
        System.Threading.Tasks.Task<ApiResponse<string>> GetBackendTokenAsyncWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task GetMigrationRateLimitAsync ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> GetMigrationRateLimitAsyncWithHttpInfo ();
        /// <summary>
        /// Returns configured VCenter details
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of VcenterDetails</returns>
        System.Threading.Tasks.Task<VcenterDetails> GetVcenterDetailsAsync ();

        /// <summary>
        /// Returns configured VCenter details
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (VcenterDetails)</returns>
        System.Threading.Tasks.Task<ApiResponse<VcenterDetails>> GetVcenterDetailsAsyncWithHttpInfo ();
        /// <summary>
        /// Returns a list with references and names of available data centers
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of Dictionary&lt;string, string&gt;</returns>
        System.Threading.Tasks.Task<Dictionary<string, string>> ListDatacentersAsync ();

        /// <summary>
        /// Returns a list with references and names of available data centers
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (Dictionary&lt;string, string&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<Dictionary<string, string>>> ListDatacentersAsyncWithHttpInfo ();
        /// <summary>
        /// Generate and register a conversion manager for on-premises VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        /// <returns>Task of VcenterDetails</returns>
        System.Threading.Tasks.Task<VcenterDetails> RegisterVcenterPluginAsync (VcenterDetails vcenterDetails);

        /// <summary>
        /// Generate and register a conversion manager for on-premises VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        /// <returns>Task of ApiResponse (VcenterDetails)</returns>
        System.Threading.Tasks.Task<ApiResponse<VcenterDetails>> RegisterVcenterPluginAsyncWithHttpInfo (VcenterDetails vcenterDetails);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task SetMigrationRateLimitAsync (string limit);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="limit"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> SetMigrationRateLimitAsyncWithHttpInfo (string limit);
        /// <summary>
        /// Unregister and remove conversion manager appliance and vCenter plugin of VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UnregisterVcenterPluginAsync (VcenterDetails vcenterDetails);

        /// <summary>
        /// Unregister and remove conversion manager appliance and vCenter plugin of VCenter
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="vcenterDetails"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UnregisterVcenterPluginAsyncWithHttpInfo (VcenterDetails vcenterDetails);
        #endregion Asynchronous Operations
    }
}
