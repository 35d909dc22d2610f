using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets SecurityMode
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SecurityMode
    {
        /// <summary>
        /// Enum IscsiAuthAcl for "IscsiAuthAcl"
        /// </summary>
        [EnumMember(Value = "IscsiAuthAcl")]
        IscsiAuthAcl,

        /// <summary>
        /// Enum IscsiAuthChap for "IscsiAuthChap"
        /// </summary>
        [EnumMember(Value = "IscsiAuthChap")]
        IscsiAuthChap,

        /// <summary>
        /// Enum IscsiAuthNone for "IscsiAuthNone"
        /// </summary>
        [EnumMember(Value = "IscsiAuthNone")]
        IscsiAuthNone,

     }

}
