using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines LicenseType
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum LicenseType
    {
        /// <summary>
        /// Enum GaltefenIssued for "GaltefenIssued"
        /// </summary>
        [EnumMember(Value = "GaltefenIssued")]
        GaltefenIssued,
        /// <summary>
        /// Enum Marketplace for "Marketplace"
        /// </summary>
        [EnumMember(Value = "Marketplace")]
        Marketplace
    }

}
