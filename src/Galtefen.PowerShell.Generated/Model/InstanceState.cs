using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines InstanceState
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum InstanceState
    {
        /// <summary>
        /// Enum Pending for "Pending"
        /// </summary>
        [EnumMember(Value = "Pending")]
        Pending,
        /// <summary>
        /// Enum Running for "Running"
        /// </summary>
        [EnumMember(Value = "Running")]
        Running,
        /// <summary>
        /// Enum ShuttingDown for "ShuttingDown"
        /// </summary>
        [EnumMember(Value = "ShuttingDown")]
        ShuttingDown,
        /// <summary>
        /// Enum Terminated for "Terminated"
        /// </summary>
        [EnumMember(Value = "Terminated")]
        Terminated,
        /// <summary>
        /// Enum Stopping for "Stopping"
        /// </summary>
        [EnumMember(Value = "Stopping")]
        Stopping,
        /// <summary>
        /// Enum Stopped for "Stopped"
        /// </summary>
        [EnumMember(Value = "Stopped")]
        Stopped
    }

}
