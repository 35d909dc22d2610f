using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets ModelOperator
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ModelOperator
    {
        /// <summary>
        /// Enum IN for "IN"
        /// </summary>
        [EnumMember(Value = "IN")]
        IN,

        /// <summary>
        /// Enum NOTIN for "NOT_IN"
        /// </summary>
        [EnumMember(Value = "NOT_IN")]
        NOTIN,

     }

}
