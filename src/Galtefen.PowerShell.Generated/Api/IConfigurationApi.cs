using System;
using RestSharp;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// AcceptEula, ConfigureLogs and ConfigureMetrics return nothing. Their WithHttpInfo forms
    /// return ApiResponse of object, and their async forms return the non-generic Task, so a void
    /// operation keeps that shape in all four forms.
    /// </summary>
    public interface IConfigurationApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Confirms that user has accepted the DRaaS EULA
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        void AcceptEula ();

        /// <summary>
        /// Confirms that user has accepted the DRaaS EULA
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > AcceptEulaWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        void ConfigureLogs (bool? enable);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > ConfigureLogsWithHttpInfo (bool? enable);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        void ConfigureMetrics (bool? enable);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse< object > ConfigureMetricsWithHttpInfo (bool? enable);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>bool?</returns>
        bool? GetLogsConfiguration ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of bool?</returns>
        ApiResponse< bool? > GetLogsConfigurationWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>bool?</returns>
        bool? GetMetricsConfiguration ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of bool?</returns>
        ApiResponse< bool? > GetMetricsConfigurationWithHttpInfo ();
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Confirms that user has accepted the DRaaS EULA
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task AcceptEulaAsync ();

        /// <summary>
        /// Confirms that user has accepted the DRaaS EULA
        /// </summary>
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> AcceptEulaAsyncWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task ConfigureLogsAsync (bool? enable);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> ConfigureLogsAsyncWithHttpInfo (bool? enable);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task ConfigureMetricsAsync (bool? enable);

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="enable"></param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> ConfigureMetricsAsyncWithHttpInfo (bool? enable);
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of bool?</returns>
        System.Threading.Tasks.Task<bool?> GetLogsConfigurationAsync ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (bool?)</returns>
        System.Threading.Tasks.Task<ApiResponse<bool?>> GetLogsConfigurationAsyncWithHttpInfo ();
        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of bool?</returns>
        System.Threading.Tasks.Task<bool?> GetMetricsConfigurationAsync ();

        /// <exception cref="Galtefen.PowerShell.Generated.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (bool?)</returns>
        System.Threading.Tasks.Task<ApiResponse<bool?>> GetMetricsConfigurationAsyncWithHttpInfo ();
        #endregion Asynchronous Operations
    }
}
