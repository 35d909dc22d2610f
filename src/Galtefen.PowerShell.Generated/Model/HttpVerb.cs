using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines HttpVerb
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum HttpVerb
    {
        /// <summary>
        /// Enum POST for "POST"
        /// </summary>
        [EnumMember(Value = "POST")]
        POST,
        /// <summary>
        /// Enum DELETE for "DELETE"
        /// </summary>
        [EnumMember(Value = "DELETE")]
        DELETE,
        /// <summary>
        /// Enum PUT for "PUT"
        /// </summary>
        [EnumMember(Value = "PUT")]
        PUT,
        /// <summary>
        /// Enum GET for "GET"
        /// </summary>
        [EnumMember(Value = "GET")]
        GET
    }

}
