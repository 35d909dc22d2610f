using System;
using System.Collections.Generic;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICloudCredentialsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Deletes the stored credentials named by credName and returns nothing. Unlike
        /// DeleteCloudDetails, which hands back a TaskId, this call gives no TaskId. Callers who
        /// need the response wrapper should use DeleteCredentialsWithHttpInfo, which returns
        /// ApiResponse of object in its place.
        /// </summary>
        void DeleteCredentials(string credName);

        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteCredentialsWithHttpInfo(string credName);
        /// <returns>CredentialsDescription</returns>
        CredentialsDescription DescribeCredentials(string credName);

        /// <returns>ApiResponse of CredentialsDescription</returns>
        ApiResponse<CredentialsDescription> DescribeCredentialsWithHttpInfo(string credName);
        /// <returns>List&lt;CredentialsDescription&gt;</returns>
        List<CredentialsDescription> GetCredentials();

        /// <returns>ApiResponse of List&lt;CredentialsDescription&gt;</returns>
        ApiResponse<List<CredentialsDescription>> GetCredentialsWithHttpInfo();
        /// <returns>CredentialsId</returns>
        CredentialsId SaveCredentials(string credName, CloudCredentials credDetails);

        /// <returns>ApiResponse of CredentialsId</returns>
        ApiResponse<CredentialsId> SaveCredentialsWithHttpInfo(string credName, CloudCredentials credDetails);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteCredentialsAsync(string credName);

        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteCredentialsAsyncWithHttpInfo(string credName);
        /// <returns>Task of CredentialsDescription</returns>
        System.Threading.Tasks.Task<CredentialsDescription> DescribeCredentialsAsync(string credName);

        /// <returns>Task of ApiResponse (CredentialsDescription)</returns>
        System.Threading.Tasks.Task<ApiResponse<CredentialsDescription>> DescribeCredentialsAsyncWithHttpInfo(string credName);
        /// <returns>Task of List&lt;CredentialsDescription&gt;</returns>
        System.Threading.Tasks.Task<List<CredentialsDescription>> GetCredentialsAsync();

        /// <returns>Task of ApiResponse (List&lt;CredentialsDescription&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<CredentialsDescription>>> GetCredentialsAsyncWithHttpInfo();
        /// <returns>Task of CredentialsId</returns>
        System.Threading.Tasks.Task<CredentialsId> SaveCredentialsAsync(string credName, CloudCredentials credDetails);

        /// <returns>Task of ApiResponse (CredentialsId)</returns>
        System.Threading.Tasks.Task<ApiResponse<CredentialsId>> SaveCredentialsAsyncWithHttpInfo(string credName, CloudCredentials credDetails);
        #endregion Asynchronous Operations
    }
}
