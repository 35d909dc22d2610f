using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets UpgradeStatusEnum
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum UpgradeStatusEnum
    {
        /// <summary>
        /// Enum Ready for "Ready"
        /// </summary>
        [EnumMember(Value = "Ready")]
        Ready,

        /// <summary>
        /// Enum Downloading for "Downloading"
        /// </summary>
        [EnumMember(Value = "Downloading")]
        Downloading,

        /// <summary>
        /// Enum Missing for "Missing"
        /// </summary>
        [EnumMember(Value = "Missing")]
        Missing,

        /// <summary>
        /// Enum Upgraded for "Upgraded"
        /// </summary>
        [EnumMember(Value = "Upgraded")]
        Upgraded,

     }

}
