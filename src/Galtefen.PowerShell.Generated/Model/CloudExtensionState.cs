using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines CloudExtensionState
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum CloudExtensionState
    {
        /// <summary>
        /// Enum Invalid for "Invalid"
        /// </summary>
        [EnumMember(Value = "Invalid")]
        Invalid,
        /// <summary>
        /// Enum Creating for "Creating"
        /// </summary>
        [EnumMember(Value = "Creating")]
        Creating,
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
        /// Enum Active for "Active"
        /// </summary>
        [EnumMember(Value = "Active")]
        Active,
        /// <summary>
        /// Enum Impaired for "Impaired"
        /// </summary>
        [EnumMember(Value = "Impaired")]
        Impaired,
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
        /// Enum Starting for "Starting"
        /// </summary>
        [EnumMember(Value = "Starting")]
        Starting,
        /// <summary>
        /// Enum Upgrading for "Upgrading"
        /// </summary>
        [EnumMember(Value = "Upgrading")]
        Upgrading
    }

}
