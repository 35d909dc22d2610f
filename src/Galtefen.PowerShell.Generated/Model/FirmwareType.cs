using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines FirmwareType
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum FirmwareType
    {
        /// <summary>
        /// Enum BIOS for "BIOS"
        /// </summary>
        [EnumMember(Value = "BIOS")]
        BIOS,
        /// <summary>
        /// Enum UEFI for "UEFI"
        /// </summary>
        [EnumMember(Value = "UEFI")]
        UEFI
    }

}
