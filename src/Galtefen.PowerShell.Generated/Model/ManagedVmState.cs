using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets ManagedVmState
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ManagedVmState
    {
        /// <summary>
        /// Enum Unmanaged for "Unmanaged"
        /// </summary>
        [EnumMember(Value = "Unmanaged")]
        Unmanaged,

        /// <summary>
        /// Enum InTransition for "InTransition"
        /// </summary>
        [EnumMember(Value = "InTransition")]
        InTransition,

        /// <summary>
        /// Enum InCloudExtension for "InCloudExtension"
        /// </summary>
        [EnumMember(Value = "InCloudExtension")]
        InCloudExtension,

        /// <summary>
        /// Enum ReturningFromCloud for "ReturningFromCloud"
        /// </summary>
        [EnumMember(Value = "ReturningFromCloud")]
        ReturningFromCloud,

     }

}
