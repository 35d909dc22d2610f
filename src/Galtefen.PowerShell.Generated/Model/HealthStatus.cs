using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines HealthStatus
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum HealthStatus
    {
        /// <summary>
        /// Enum Creating for "Creating"
        /// </summary>
        [EnumMember(Value = "Creating")]
        Creating,
        /// <summary>
        /// Enum Terminated for "Terminated"
        /// </summary>
        [EnumMember(Value = "Terminated")]
        Terminated,
        /// <summary>
        /// Enum Active for "Active"
        /// </summary>
        [EnumMember(Value = "Active")]
        Active,
        /// <summary>
        /// Enum Impaired for "Impaired"
        /// </summary>
        [EnumMember(Value = "Impaired")]
        Impaired
    }

}
