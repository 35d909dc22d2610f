using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines CloudDetailsStatus
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum CloudDetailsStatus
    {
        /// <summary>
        /// Enum Creating for "Creating"
        /// </summary>
        [EnumMember(Value = "Creating")]
        Creating,
        /// <summary>
        /// Enum Ready for "Ready"
        /// </summary>
        [EnumMember(Value = "Ready")]
        Ready,
        /// <summary>
        /// Enum Impaired for "Impaired"
        /// </summary>
        [EnumMember(Value = "Impaired")]
        Impaired,
        /// <summary>
        /// Enum Repairing for "Repairing"
        /// </summary>
        [EnumMember(Value = "Repairing")]
        Repairing,
        /// <summary>
        /// Enum Deleting for "Deleting"
        /// </summary>
        [EnumMember(Value = "Deleting")]
        Deleting,
        /// <summary>
        /// Enum Deleted for "Deleted"
        /// </summary>
        [EnumMember(Value = "Deleted")]
        Deleted
    }

}
