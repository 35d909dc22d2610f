using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines AzureHubLicenseType
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum AzureHubLicenseType
    {
        /// <summary>
        /// Enum Client for "client"
        /// </summary>
        [EnumMember(Value = "client")]
        Client,
        /// <summary>
        /// Enum Server for "server"
        /// </summary>
        [EnumMember(Value = "server")]
        Server
    }

}
