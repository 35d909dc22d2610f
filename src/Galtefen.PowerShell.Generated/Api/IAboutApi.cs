using Galtefen.PowerShell.Generated.Client;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Generated.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IAboutApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <returns>ProductInfo</returns>
        ProductInfo GetProductInfo();

        /// <returns>ApiResponse of ProductInfo</returns>
        ApiResponse<ProductInfo> GetProductInfoWithHttpInfo();
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <returns>Task of ProductInfo</returns>
        System.Threading.Tasks.Task<ProductInfo> GetProductInfoAsync();

        /// <returns>Task of ApiResponse (ProductInfo)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductInfo>> GetProductInfoAsyncWithHttpInfo();
        #endregion Asynchronous Operations
    }
}
