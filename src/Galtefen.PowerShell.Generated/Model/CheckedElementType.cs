using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines CheckedElementType
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum CheckedElementType
    {
        /// <summary>
        /// Enum CloudExtension for "CloudExtension"
        /// </summary>
        [EnumMember(Value = "CloudExtension")]
        CloudExtension,
        /// <summary>
        /// Enum EdgeA for "EdgeA"
        /// </summary>
        [EnumMember(Value = "EdgeA")]
        EdgeA,
        /// <summary>
        /// Enum EdgeB for "EdgeB"
        /// </summary>
        [EnumMember(Value = "EdgeB")]
        EdgeB,
        /// <summary>
        /// Enum OnPremisesEdge for "OnPremisesEdge"
        /// </summary>
        [EnumMember(Value = "OnPremisesEdge")]
        OnPremisesEdge,
        /// <summary>
        /// Enum ManagerControl for "ManagerControl"
        /// </summary>
        [EnumMember(Value = "ManagerControl")]
        ManagerControl,
        /// <summary>
        /// Enum CloudApi for "CloudApi"
        /// </summary>
        [EnumMember(Value = "CloudApi")]
        CloudApi,
        /// <summary>
        /// Enum VPN for "VPN"
        /// </summary>
        [EnumMember(Value = "VPN")]
        VPN,
        /// <summary>
        /// Enum Mgmt for "Mgmt"
        /// </summary>
        [EnumMember(Value = "Mgmt")]
        Mgmt,
        /// <summary>
        /// Enum CloudDetails for "CloudDetails"
        /// </summary>
        [EnumMember(Value = "CloudDetails")]
        CloudDetails
    }

}
