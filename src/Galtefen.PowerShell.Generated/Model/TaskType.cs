using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Gets or Sets TaskType
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TaskType
    {
        /// <summary>
        /// Enum RunVmInCloud for "RunVmInCloud"
        /// </summary>
        [EnumMember(Value = "RunVmInCloud")]
        RunVmInCloud,

        /// <summary>
        /// Enum TestClone for "TestClone"
        /// </summary>
        [EnumMember(Value = "TestClone")]
        TestClone,

        /// <summary>
        /// Enum PublishVm for "PublishVm"
        /// </summary>
        [EnumMember(Value = "PublishVm")]
        PublishVm,

        /// <summary>
        /// Enum RunVmOnPrem for "RunVmOnPrem"
        /// </summary>
        [EnumMember(Value = "RunVmOnPrem")]
        RunVmOnPrem,

        /// <summary>
        /// Enum DeleteClone for "DeleteClone"
        /// </summary>
        [EnumMember(Value = "DeleteClone")]
        DeleteClone,

        /// <summary>
        /// Enum StartVm for "StartVm"
        /// </summary>
        [EnumMember(Value = "StartVm")]
        StartVm,

        /// <summary>
        /// Enum StopVm for "StopVm"
        /// </summary>
        [EnumMember(Value = "StopVm")]
        StopVm,

        /// <summary>
        /// Enum RebootVm for "RebootVm"
        /// </summary>
        [EnumMember(Value = "RebootVm")]
        RebootVm,

        /// <summary>
        /// Enum ReconfigureVm for "ReconfigureVm"
        /// </summary>
        [EnumMember(Value = "ReconfigureVm")]
        ReconfigureVm,

        /// <summary>
        /// Enum ReconfigureContainer for "ReconfigureContainer"
        /// </summary>
        [EnumMember(Value = "ReconfigureContainer")]
        ReconfigureContainer,

        /// <summary>
        /// Enum CreateCloudExtension for "CreateCloudExtension"
        /// </summary>
        [EnumMember(Value = "CreateCloudExtension")]
        CreateCloudExtension,

        /// <summary>
        /// Enum DeleteCloudExtension for "DeleteCloudExtension"
        /// </summary>
        [EnumMember(Value = "DeleteCloudExtension")]
        DeleteCloudExtension,

        /// <summary>
        /// Enum StopCloudExtension for "StopCloudExtension"
        /// </summary>
        [EnumMember(Value = "StopCloudExtension")]
        StopCloudExtension,

        /// <summary>
        /// Enum StartCloudExtension for "StartCloudExtension"
        /// </summary>
        [EnumMember(Value = "StartCloudExtension")]
        StartCloudExtension,

        /// <summary>
        /// Enum RepairCloudExtension for "RepairCloudExtension"
        /// </summary>
        [EnumMember(Value = "RepairCloudExtension")]
        RepairCloudExtension,

        /// <summary>
        /// Enum ReconfigureCloudExtension for "ReconfigureCloudExtension"
        /// </summary>
        [EnumMember(Value = "ReconfigureCloudExtension")]
        ReconfigureCloudExtension,

        /// <summary>
        /// Enum UpgradeCloudExtension for "UpgradeCloudExtension"
        /// </summary>
        [EnumMember(Value = "UpgradeCloudExtension")]
        UpgradeCloudExtension,

        /// <summary>
        /// Enum MigrateToCloud for "MigrateToCloud"
        /// </summary>
        [EnumMember(Value = "MigrateToCloud")]
        MigrateToCloud,

        /// <summary>
        /// Enum PrepareToDetach for "PrepareToDetach"
        /// </summary>
        [EnumMember(Value = "PrepareToDetach")]
        PrepareToDetach,

        /// <summary>
        /// Enum DetachVm for "DetachVm"
        /// </summary>
        [EnumMember(Value = "DetachVm")]
        DetachVm,

        /// <summary>
        /// Enum CleanupVm for "CleanupVm"
        /// </summary>
        [EnumMember(Value = "CleanupVm")]
        CleanupVm,

        /// <summary>
        /// Enum CancelDetach for "CancelDetach"
        /// </summary>
        [EnumMember(Value = "CancelDetach")]
        CancelDetach,

        /// <summary>
        /// Enum FullMigration for "FullMigration"
        /// </summary>
        [EnumMember(Value = "FullMigration")]
        FullMigration,

        /// <summary>
        /// Enum OfflineMigration for "OfflineMigration"
        /// </summary>
        [EnumMember(Value = "OfflineMigration")]
        OfflineMigration,

        /// <summary>
        /// Enum UpgradeManagement for "UpgradeManagement"
        /// </summary>
        [EnumMember(Value = "UpgradeManagement")]
        UpgradeManagement,

        /// <summary>
        /// Enum DownloadManagementPackage for "DownloadManagementPackage"
        /// </summary>
        [EnumMember(Value = "DownloadManagementPackage")]
        DownloadManagementPackage,

        /// <summary>
        /// Enum ForceMoveToOrigin for "ForceMoveToOrigin"
        /// </summary>
        [EnumMember(Value = "ForceMoveToOrigin")]
        ForceMoveToOrigin,

        /// <summary>
        /// Enum ConsoleLog for "ConsoleLog"
        /// </summary>
        [EnumMember(Value = "ConsoleLog")]
        ConsoleLog,

        /// <summary>
        /// Enum CreateCloudDetails for "CreateCloudDetails"
        /// </summary>
        [EnumMember(Value = "CreateCloudDetails")]
        CreateCloudDetails,

        /// <summary>
        /// Enum DeleteCloudDetails for "DeleteCloudDetails"
        /// </summary>
        [EnumMember(Value = "DeleteCloudDetails")]
        DeleteCloudDetails,

        /// <summary>
        /// Enum RepairCloudDetails for "RepairCloudDetails"
        /// </summary>
        [EnumMember(Value = "RepairCloudDetails")]
        RepairCloudDetails,

        /// <summary>
        /// Enum UpgradeOS for "UpgradeOS"
        /// </summary>
        [EnumMember(Value = "UpgradeOS")]
        UpgradeOS,

        /// <summary>
        /// Enum CancelUpgradeOS for "CancelUpgradeOS"
        /// </summary>
        [EnumMember(Value = "CancelUpgradeOS")]
        CancelUpgradeOS,

     }

}
