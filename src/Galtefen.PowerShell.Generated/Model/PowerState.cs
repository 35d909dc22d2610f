using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets PowerState
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PowerState
    {
        /// <summary>
        /// Enum Starting for "Starting"
        /// </summary>
        [EnumMember(Value = "Starting")]
        Starting,

        /// <summary>
        /// Enum Running for "Running"
        /// </summary>
        [EnumMember(Value = "Running")]
        Running,

        /// <summary>
        /// Enum Stopping for "Stopping"
        /// </summary>
        [EnumMember(Value = "Stopping")]
        Stopping,

        /// <summary>
        /// Enum Stopped for "Stopped"
        /// </summary>
        [EnumMember(Value = "Stopped")]
        Stopped,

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
        /// Enum Unknown for "Unknown"
        /// </summary>
        [EnumMember(Value = "Unknown")]
        Unknown,

     }

}
