using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines CloudProvider
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum CloudProvider
    {
        /// <summary>
        /// Enum Aws for "Aws"
        /// </summary>
        [EnumMember(Value = "Aws")]
        Aws,
        /// <summary>
        /// Enum Azure for "Azure"
        /// </summary>
        [EnumMember(Value = "Azure")]
        Azure,
        /// <summary>
        /// Enum Gcp for "Gcp"
        /// </summary>
        [EnumMember(Value = "Gcp")]
        Gcp
    }

}
