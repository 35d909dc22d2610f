using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets TenancyType
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TenancyType
    {
        /// <summary>
        /// Enum Default for "Default"
        /// </summary>
        [EnumMember(Value = "Default")]
        Default,

        /// <summary>
        /// Enum DedicatedInstances for "DedicatedInstances"
        /// </summary>
        [EnumMember(Value = "DedicatedInstances")]
        DedicatedInstances,

        /// <summary>
        /// Enum Host for "Host"
        /// </summary>
        [EnumMember(Value = "Host")]
        Host,

     }

}
