using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines HostMaintenance
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum HostMaintenance
    {
        /// <summary>
        /// Enum MIGRATE for "MIGRATE"
        /// </summary>
        [EnumMember(Value = "MIGRATE")]
        MIGRATE,
        /// <summary>
        /// Enum TERMINATE for "TERMINATE"
        /// </summary>
        [EnumMember(Value = "TERMINATE")]
        TERMINATE
    }

}
