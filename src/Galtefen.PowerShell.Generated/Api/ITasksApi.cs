using System;
using RestSharp;
using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ITasksApi : IApiAccessor
    {
        /// <summary>
        /// Cancel an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        void CancelTask(string taskId);

        /// <summary>
        /// Cancel an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<Object> CancelTaskWithHttpInfo(string taskId);
        /// <summary>
        /// Find asynchronous tasks
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <returns>TaskDescriptionPage</returns>
        TaskDescriptionPage FindTasks(PageRequest pageRequest);

        /// <summary>
        /// Find asynchronous tasks
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <returns>ApiResponse of TaskDescriptionPage</returns>
        ApiResponse<TaskDescriptionPage> FindTasksWithHttpInfo(PageRequest pageRequest);
        /// <summary>
        /// Get all active tasks
        /// </summary>
        /// <returns>TaskDescriptionPage</returns>
        TaskDescriptionPage GetActiveTasks();

        /// <summary>
        /// Get all active tasks
        /// </summary>
        /// <returns>ApiResponse of TaskDescriptionPage</returns>
        ApiResponse<TaskDescriptionPage> GetActiveTasksWithHttpInfo();
        /// <summary>
        /// Get the state of an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>TaskDescription</returns>
        TaskDescription GetTask(string taskId);

        /// <summary>
        /// Get the state of an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>ApiResponse of TaskDescription</returns>
        ApiResponse<TaskDescription> GetTaskWithHttpInfo(string taskId);
        /// <summary>
        /// Cancel an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task CancelTaskAsync(string taskId);

        /// <summary>
        /// Cancel an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> CancelTaskAsyncWithHttpInfo(string taskId);
        /// <summary>
        /// Find asynchronous tasks
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <returns>Task of TaskDescriptionPage</returns>
        System.Threading.Tasks.Task<TaskDescriptionPage> FindTasksAsync(PageRequest pageRequest);

        /// <summary>
        /// Find asynchronous tasks
        /// </summary>
        /// <param name="pageRequest">Page settings. Note that multiple filter criteria will be combined with &#39;AND&#39;.</param>
        /// <returns>Task of ApiResponse (TaskDescriptionPage)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskDescriptionPage>> FindTasksAsyncWithHttpInfo(PageRequest pageRequest);
        /// <summary>
        /// Get all active tasks
        /// </summary>
        /// <returns>Task of TaskDescriptionPage</returns>
        System.Threading.Tasks.Task<TaskDescriptionPage> GetActiveTasksAsync();

        /// <summary>
        /// Get all active tasks
        /// </summary>
        /// <returns>Task of ApiResponse (TaskDescriptionPage)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskDescriptionPage>> GetActiveTasksAsyncWithHttpInfo();
        /// <summary>
        /// Get the state of an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>Task of TaskDescription</returns>
        System.Threading.Tasks.Task<TaskDescription> GetTaskAsync(string taskId);

        /// <summary>
        /// Get the state of an asynchronous task
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>Task of ApiResponse (TaskDescription)</returns>
        System.Threading.Tasks.Task<ApiResponse<TaskDescription>> GetTaskAsyncWithHttpInfo(string taskId);
    }
}
