using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines EdgeNode
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum EdgeNode
    {
        /// <summary>
        /// Enum NodeA for "NodeA"
        /// </summary>
        [EnumMember(Value = "NodeA")]
        NodeA,
        /// <summary>
        /// Enum NodeB for "NodeB"
        /// </summary>
        [EnumMember(Value = "NodeB")]
        NodeB
    }

}
