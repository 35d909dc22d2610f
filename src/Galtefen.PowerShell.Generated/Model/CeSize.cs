using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines CeSize
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum CeSize
    {
        /// <summary>
        /// Enum Large for "Large"
        /// </summary>
        [EnumMember(Value = "Large")]
        Large,
        /// <summary>
        /// Enum Small for "Small"
        /// </summary>
        [EnumMember(Value = "Small")]
        Small
    }

}
