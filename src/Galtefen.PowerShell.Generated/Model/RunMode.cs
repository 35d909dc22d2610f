using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets RunMode
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RunMode
    {
        /// <summary>
        /// Enum Normal for "Normal"
        /// </summary>
        [EnumMember(Value = "Normal")]
        Normal,

        /// <summary>
        /// Enum TestClone for "TestClone"
        /// </summary>
        [EnumMember(Value = "TestClone")]
        TestClone,

        /// <summary>
        /// Enum Offline for "Offline"
        /// </summary>
        [EnumMember(Value = "Offline")]
        Offline,

        /// <summary>
        /// Enum OfflineClone for "OfflineClone"
        /// </summary>
        [EnumMember(Value = "OfflineClone")]
        OfflineClone,

     }

}
