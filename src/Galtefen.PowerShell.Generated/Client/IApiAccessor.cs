using System;
using RestSharp;

namespace Galtefen.PowerShell.Generated.Client
{
    /// <summary>
    /// Custom ExceptionFactory delegate 
    /// </summary>
    /// <returns>System.Exception</returns>
    public delegate Exception ExceptionFactory(string methodName, IRestResponse response);

    /// <summary>
    /// Represents configuration aspects required to interact with the API endpoints.
    /// </summary>
    public interface IApiAccessor
    {
        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        Configuration Configuration {get; set;}

        /// <summary>
        /// Gets the base path
        /// </summary>
        /// <returns>Base path</returns>
        String GetBasePath();
        /// <summary>
        /// Gets or sets the factory delegate for overriding Exceptions
        /// </summary>
        /// <value>An instance of the ExceptionFactory</value>
        ExceptionFactory ExceptionFactory { get; set; }
    }
}
