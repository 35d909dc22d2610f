using RestSharp;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// DownloadManagementUpgradePackage takes a url and a checksum, while UpgradeManagement takes
    /// only the checksum. The checksum is the only value the two calls share, and the upgrade call
    /// has no way to name a package by url.
    /// </summary>
    public interface IManagementApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Downloads upgrade package
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="url"></param>
        /// <param name="checksum"></param>
        /// <returns>TaskId</returns>
        TaskId DownloadManagementUpgradePackage (string url, string checksum);

        /// <summary>
        /// Downloads upgrade package
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="url"></param>
        /// <param name="checksum"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > DownloadManagementUpgradePackageWithHttpInfo (string url, string checksum);
        /// <summary>
        /// Upgrades Management
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="checksum"></param>
        /// <returns>TaskId</returns>
        TaskId UpgradeManagement (string checksum);

        /// <summary>
        /// Upgrades Management
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="checksum"></param>
        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse< TaskId > UpgradeManagementWithHttpInfo (string checksum);
        /// <summary>
        /// Get management upgrade status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>UpgradeStatus</returns>
        UpgradeStatus UpgradeManagementStatus ();

        /// <summary>
        /// Get management upgrade status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of UpgradeStatus</returns>
        ApiResponse< UpgradeStatus > UpgradeManagementStatusWithHttpInfo ();
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Downloads upgrade package
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="url"></param>
        /// <param name="checksum"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> DownloadManagementUpgradePackageAsync (string url, string checksum);

        /// <summary>
        /// Downloads upgrade package
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="url"></param>
        /// <param name="checksum"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> DownloadManagementUpgradePackageAsyncWithHttpInfo (string url, string checksum);
        /// <summary>
        /// Upgrades Management
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="checksum"></param>
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> UpgradeManagementAsync (string checksum);

        /// <summary>
        /// Upgrades Management
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="checksum"></param>
        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> UpgradeManagementAsyncWithHttpInfo (string checksum);
        /// <summary>
        /// Get management upgrade status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of UpgradeStatus</returns>
        System.Threading.Tasks.Task<UpgradeStatus> UpgradeManagementStatusAsync ();

        /// <summary>
        /// Get management upgrade status
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (UpgradeStatus)</returns>
        System.Threading.Tasks.Task<ApiResponse<UpgradeStatus>> UpgradeManagementStatusAsyncWithHttpInfo ();
        #endregion Asynchronous Operations
    }
}
