using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets MigrationState
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum MigrationState
    {
        /// <summary>
        /// Enum None for "None"
        /// </summary>
        [EnumMember(Value = "None")]
        None,

        /// <summary>
        /// Enum MovingToTargetCloud for "MovingToTargetCloud"
        /// </summary>
        [EnumMember(Value = "MovingToTargetCloud")]
        MovingToTargetCloud,

        /// <summary>
        /// Enum MovingBack for "MovingBack"
        /// </summary>
        [EnumMember(Value = "MovingBack")]
        MovingBack,

        /// <summary>
        /// Enum MovedBack for "MovedBack"
        /// </summary>
        [EnumMember(Value = "MovedBack")]
        MovedBack,

        /// <summary>
        /// Enum CacheOnDemand for "CacheOnDemand"
        /// </summary>
        [EnumMember(Value = "CacheOnDemand")]
        CacheOnDemand,

        /// <summary>
        /// Enum Migrating for "Migrating"
        /// </summary>
        [EnumMember(Value = "Migrating")]
        Migrating,

        /// <summary>
        /// Enum Paused for "Paused"
        /// </summary>
        [EnumMember(Value = "Paused")]
        Paused,

        /// <summary>
        /// Enum FullyCached for "FullyCached"
        /// </summary>
        [EnumMember(Value = "FullyCached")]
        FullyCached,

        /// <summary>
        /// Enum PreparingToDetach for "PreparingToDetach"
        /// </summary>
        [EnumMember(Value = "PreparingToDetach")]
        PreparingToDetach,

        /// <summary>
        /// Enum ReadyToDetach for "ReadyToDetach"
        /// </summary>
        [EnumMember(Value = "ReadyToDetach")]
        ReadyToDetach,

        /// <summary>
        /// Enum Detaching for "Detaching"
        /// </summary>
        [EnumMember(Value = "Detaching")]
        Detaching,

        /// <summary>
        /// Enum Detached for "Detached"
        /// </summary>
        [EnumMember(Value = "Detached")]
        Detached,

        /// <summary>
        /// Enum CleaningUp for "CleaningUp"
        /// </summary>
        [EnumMember(Value = "CleaningUp")]
        CleaningUp,

        /// <summary>
        /// Enum CleanedUp for "CleanedUp"
        /// </summary>
        [EnumMember(Value = "CleanedUp")]
        CleanedUp,

        /// <summary>
        /// Enum CancellingDetach for "CancellingDetach"
        /// </summary>
        [EnumMember(Value = "CancellingDetach")]
        CancellingDetach,

        /// <summary>
        /// Enum UpgradingOS for "UpgradingOS"
        /// </summary>
        [EnumMember(Value = "UpgradingOS")]
        UpgradingOS,

        /// <summary>
        /// Enum UpgradedOS for "UpgradedOS"
        /// </summary>
        [EnumMember(Value = "UpgradedOS")]
        UpgradedOS,

        /// <summary>
        /// Enum CancellingUpgradeOS for "CancellingUpgradeOS"
        /// </summary>
        [EnumMember(Value = "CancellingUpgradeOS")]
        CancellingUpgradeOS,

     }

}
