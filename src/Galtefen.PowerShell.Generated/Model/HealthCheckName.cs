using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galtefen.PowerShell.Generated.Model
{    
    /// <summary>
    /// Defines HealthCheckName
    /// </summary>    
        [JsonConverter(typeof(StringEnumConverter))]
    
    public enum HealthCheckName
    {
        /// <summary>
        /// Enum PendingUpgrade for "PendingUpgrade"
        /// </summary>
        [EnumMember(Value = "PendingUpgrade")]
        PendingUpgrade,
        /// <summary>
        /// Enum EdgeNodeGcsAccess for "EdgeNodeGcsAccess"
        /// </summary>
        [EnumMember(Value = "EdgeNodeGcsAccess")]
        EdgeNodeGcsAccess,
        /// <summary>
        /// Enum ObjectStoreAvailability for "ObjectStoreAvailability"
        /// </summary>
        [EnumMember(Value = "ObjectStoreAvailability")]
        ObjectStoreAvailability,
        /// <summary>
        /// Enum ISCSILayer for "iSCSILayer"
        /// </summary>
        [EnumMember(Value = "iSCSILayer")]
        ISCSILayer,
        /// <summary>
        /// Enum CriticalDiskSpaceUtilization for "CriticalDiskSpaceUtilization"
        /// </summary>
        [EnumMember(Value = "CriticalDiskSpaceUtilization")]
        CriticalDiskSpaceUtilization,
        /// <summary>
        /// Enum CloudEdgeProcess for "CloudEdgeProcess"
        /// </summary>
        [EnumMember(Value = "CloudEdgeProcess")]
        CloudEdgeProcess,
        /// <summary>
        /// Enum CloudEdgeFunctionality for "CloudEdgeFunctionality"
        /// </summary>
        [EnumMember(Value = "CloudEdgeFunctionality")]
        CloudEdgeFunctionality,
        /// <summary>
        /// Enum ExporterProcess for "ExporterProcess"
        /// </summary>
        [EnumMember(Value = "ExporterProcess")]
        ExporterProcess,
        /// <summary>
        /// Enum ExporterFunctionality for "ExporterFunctionality"
        /// </summary>
        [EnumMember(Value = "ExporterFunctionality")]
        ExporterFunctionality,
        /// <summary>
        /// Enum BackendProcess for "BackendProcess"
        /// </summary>
        [EnumMember(Value = "BackendProcess")]
        BackendProcess,
        /// <summary>
        /// Enum BackendFunctionality for "BackendFunctionality"
        /// </summary>
        [EnumMember(Value = "BackendFunctionality")]
        BackendFunctionality,
        /// <summary>
        /// Enum CloudControlAccess for "CloudControlAccess"
        /// </summary>
        [EnumMember(Value = "CloudControlAccess")]
        CloudControlAccess,
        /// <summary>
        /// Enum InstanceAvailability for "InstanceAvailability"
        /// </summary>
        [EnumMember(Value = "InstanceAvailability")]
        InstanceAvailability,
        /// <summary>
        /// Enum InstanceProvisioningStatus for "InstanceProvisioningStatus"
        /// </summary>
        [EnumMember(Value = "InstanceProvisioningStatus")]
        InstanceProvisioningStatus,
        /// <summary>
        /// Enum InstanceRunningStatus for "InstanceRunningStatus"
        /// </summary>
        [EnumMember(Value = "InstanceRunningStatus")]
        InstanceRunningStatus,
        /// <summary>
        /// Enum InternalError for "InternalError"
        /// </summary>
        [EnumMember(Value = "InternalError")]
        InternalError,
        /// <summary>
        /// Enum MgmtHealthCheck for "MgmtHealthCheck"
        /// </summary>
        [EnumMember(Value = "MgmtHealthCheck")]
        MgmtHealthCheck,
        /// <summary>
        /// Enum ExporterToken for "ExporterToken"
        /// </summary>
        [EnumMember(Value = "ExporterToken")]
        ExporterToken,
        /// <summary>
        /// Enum StorageBucketAccessHealthCheck for "StorageBucketAccessHealthCheck"
        /// </summary>
        [EnumMember(Value = "StorageBucketAccessHealthCheck")]
        StorageBucketAccessHealthCheck,
        /// <summary>
        /// Enum FEConnectionStatusFromBE for "FEConnectionStatusFromBE"
        /// </summary>
        [EnumMember(Value = "FEConnectionStatusFromBE")]
        FEConnectionStatusFromBE,
        /// <summary>
        /// Enum VCConnectionStatusFromBE for "VCConnectionStatusFromBE"
        /// </summary>
        [EnumMember(Value = "VCConnectionStatusFromBE")]
        VCConnectionStatusFromBE,
        /// <summary>
        /// Enum VCCredentials for "VCCredentials"
        /// </summary>
        [EnumMember(Value = "VCCredentials")]
        VCCredentials,
        /// <summary>
        /// Enum VCPrivileges for "VCPrivileges"
        /// </summary>
        [EnumMember(Value = "VCPrivileges")]
        VCPrivileges,
        /// <summary>
        /// Enum SubnetExists for "SubnetExists"
        /// </summary>
        [EnumMember(Value = "SubnetExists")]
        SubnetExists,
        /// <summary>
        /// Enum NetworkSecurityGroupExists for "NetworkSecurityGroupExists"
        /// </summary>
        [EnumMember(Value = "NetworkSecurityGroupExists")]
        NetworkSecurityGroupExists,
        /// <summary>
        /// Enum ResourceGroupExists for "ResourceGroupExists"
        /// </summary>
        [EnumMember(Value = "ResourceGroupExists")]
        ResourceGroupExists,
        /// <summary>
        /// Enum StorageAccountExists for "StorageAccountExists"
        /// </summary>
        [EnumMember(Value = "StorageAccountExists")]
        StorageAccountExists,
        /// <summary>
        /// Enum ImporterTemplateExists for "ImporterTemplateExists"
        /// </summary>
        [EnumMember(Value = "ImporterTemplateExists")]
        ImporterTemplateExists,
        /// <summary>
        /// Enum BackendVersion for "BackendVersion"
        /// </summary>
        [EnumMember(Value = "BackendVersion")]
        BackendVersion,
        /// <summary>
        /// Enum PublicIp for "PublicIp"
        /// </summary>
        [EnumMember(Value = "PublicIp")]
        PublicIp
    }

}
