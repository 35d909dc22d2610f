using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines DiskType
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum DiskType
    {
        /// <summary>
        /// Enum Standard for "Standard"
        /// </summary>
        [EnumMember(Value = "Standard")]
        Standard,
        /// <summary>
        /// Enum SSD for "SSD"
        /// </summary>
        [EnumMember(Value = "SSD")]
        SSD
    }

}
