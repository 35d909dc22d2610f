using System.Collections.Generic;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICloudDetailsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <returns>TaskId</returns>
        TaskId DeleteCloudDetails(string detailsName);

        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> DeleteCloudDetailsWithHttpInfo(string detailsName);
        /// <returns>CloudDetails</returns>
        CloudDetails DescribeCloudDetails(string detailsName);

        /// <returns>ApiResponse of CloudDetails</returns>
        ApiResponse<CloudDetails> DescribeCloudDetailsWithHttpInfo(string detailsName);
        /// <returns>List&lt;CloudDetails&gt;</returns>
        List<CloudDetails> ListCloudDetails();

        /// <returns>ApiResponse of List&lt;CloudDetails&gt;</returns>
        ApiResponse<List<CloudDetails>> ListCloudDetailsWithHttpInfo();
        /// <returns>TaskId</returns>
        TaskId RepairCloudDetails(string detailsName);

        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> RepairCloudDetailsWithHttpInfo(string detailsName);
        /// <returns>TaskId</returns>
        TaskId SaveCloudDetails(CloudDetails cloudDetails);

        /// <returns>ApiResponse of TaskId</returns>
        ApiResponse<TaskId> SaveCloudDetailsWithHttpInfo(CloudDetails cloudDetails);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> DeleteCloudDetailsAsync(string detailsName);

        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> DeleteCloudDetailsAsyncWithHttpInfo(string detailsName);
        /// <returns>Task of CloudDetails</returns>
        System.Threading.Tasks.Task<CloudDetails> DescribeCloudDetailsAsync(string detailsName);

        /// <returns>Task of ApiResponse (CloudDetails)</returns>
        System.Threading.Tasks.Task<ApiResponse<CloudDetails>> DescribeCloudDetailsAsyncWithHttpInfo(string detailsName);
        /// <returns>Task of List&lt;CloudDetails&gt;</returns>
        System.Threading.Tasks.Task<List<CloudDetails>> ListCloudDetailsAsync();

        /// <returns>Task of ApiResponse (List&lt;CloudDetails&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<CloudDetails>>> ListCloudDetailsAsyncWithHttpInfo();
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> RepairCloudDetailsAsync(string detailsName);

        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> RepairCloudDetailsAsyncWithHttpInfo(string detailsName);
        /// <returns>Task of TaskId</returns>
        System.Threading.Tasks.Task<TaskId> SaveCloudDetailsAsync(CloudDetails cloudDetails);

        /// <returns>Task of ApiResponse (TaskId)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskId>> SaveCloudDetailsAsyncWithHttpInfo(CloudDetails cloudDetails);
        #endregion Asynchronous Operations
    }
}
