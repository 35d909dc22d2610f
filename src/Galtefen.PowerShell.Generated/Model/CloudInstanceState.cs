using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines CloudInstanceState
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum CloudInstanceState
    {
        /// <summary>
        /// Enum None for "None"
        /// </summary>
        [EnumMember(Value = "None")]
        None,
        /// <summary>
        /// Enum Started for "Started"
        /// </summary>
        [EnumMember(Value = "Started")]
        Started,
        /// <summary>
        /// Enum Stopped for "Stopped"
        /// </summary>
        [EnumMember(Value = "Stopped")]
        Stopped
    }

}
