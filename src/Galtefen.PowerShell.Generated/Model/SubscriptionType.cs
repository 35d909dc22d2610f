using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Defines SubscriptionType
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SubscriptionType
    {
        /// <summary>
        /// Enum Galtefen for "Galtefen"
        /// </summary>
        [EnumMember(Value = "Galtefen")]
        Galtefen,

        /// <summary>
        /// Enum AwsMarketplace for "AwsMarketplace"
        /// </summary>
        [EnumMember(Value = "AwsMarketplace")]
        AwsMarketplace,

        /// <summary>
        /// Enum AzureMarketplace for "AzureMarketplace"
        /// </summary>
        [EnumMember(Value = "AzureMarketplace")]
        AzureMarketplace,

        /// <summary>
        /// Enum Gcp for "Gcp"
        /// </summary>
        [EnumMember(Value = "Gcp")]
        Gcp,

        /// <summary>
        /// Enum Invalid for "Invalid"
        /// </summary>
        [EnumMember(Value = "Invalid")]
        Invalid
    }
}
