using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets StoragePolicy
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum StoragePolicy
    {
        /// <summary>
        /// Enum Writeback for "Writeback"
        /// </summary>
        [EnumMember(Value = "Writeback")]
        Writeback,

        /// <summary>
        /// Enum WriteIsolation for "WriteIsolation"
        /// </summary>
        [EnumMember(Value = "WriteIsolation")]
        WriteIsolation,

     }

}
