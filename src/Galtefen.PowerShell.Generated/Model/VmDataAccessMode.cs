using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets VmDataAccessMode
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum VmDataAccessMode
    {
        /// <summary>
        /// Enum Streaming for "Streaming"
        /// </summary>
        [EnumMember(Value = "Streaming")]
        Streaming,

        /// <summary>
        /// Enum FullyCached for "FullyCached"
        /// </summary>
        [EnumMember(Value = "FullyCached")]
        FullyCached,

     }

}
