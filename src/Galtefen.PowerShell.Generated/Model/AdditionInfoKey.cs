using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines AdditionInfoKey
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum AdditionInfoKey
    {
        /// <summary>
        /// Enum MigrationProgressByteCount for "MigrationProgressByteCount"
        /// </summary>
        [EnumMember(Value = "MigrationProgressByteCount")]
        MigrationProgressByteCount,
        /// <summary>
        /// Enum MigrationTotalByteCount for "MigrationTotalByteCount"
        /// </summary>
        [EnumMember(Value = "MigrationTotalByteCount")]
        MigrationTotalByteCount,
        /// <summary>
        /// Enum DetachProcessedRecords for "DetachProcessedRecords"
        /// </summary>
        [EnumMember(Value = "DetachProcessedRecords")]
        DetachProcessedRecords,
        /// <summary>
        /// Enum DetachTotalRecords for "DetachTotalRecords"
        /// </summary>
        [EnumMember(Value = "DetachTotalRecords")]
        DetachTotalRecords,
        /// <summary>
        /// Enum ExporterInstanceId for "ExporterInstanceId"
        /// </summary>
        [EnumMember(Value = "ExporterInstanceId")]
        ExporterInstanceId,
        /// <summary>
        /// Enum ImporterInstanceId for "ImporterInstanceId"
        /// </summary>
        [EnumMember(Value = "ImporterInstanceId")]
        ImporterInstanceId,
        /// <summary>
        /// Enum DetachStage for "DetachStage"
        /// </summary>
        [EnumMember(Value = "DetachStage")]
        DetachStage,
        /// <summary>
        /// Enum DetachProgess for "DetachProgess"
        /// </summary>
        [EnumMember(Value = "DetachProgess")]
        DetachProgess
    }

}
