/*
 * Migrates each selected VM to the cloud in one step and returns the started task. Cloud settings
 * arrive as dynamic parameters: GetDynamicParameters stores them in _runInCloudContext, and every
 * later step reads from that object. BeginProcessing rejects an encryption key given without
 * -EncryptDisk. For each VM, the Operation delegate builds a target storage spec through the
 * helper it shares with Start-GallatecPrepareToDetach, resolves the writeback flag, subnet and
 * edge node, and calls the GCP full-migration API. FillVms chooses between AWS and vCenter id
 * lookup.
 */
namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using PowerShell.Framework;
    using PowerShell.Framework.DynamicParameters;
    using PowerShell.Framework.DynamicParameters.MoveGallatecVm;
    using PowerShell.Generated.Model;
    using JetBrains.Annotations;
    using Resources;

    /// <summary>
    /// PowerShell form for using one of moveToInCloudByOriginId commands.
    /// Actual commands (by the original UUID/VC_ID) should be used instead.
    /// This is possible temporary solution in case NewGallatecVmIncCloud turns to be
    /// PowerShell only solution
    /// </summary>
    [Cmdlet(VerbsLifecycle.Invoke, PublicConst.NounNameFullMigration)]
    [UsedImplicitly]
    public class InvokeGallatecMigration : InstanceOperation<TaskId>, IDynamicParameters
    {
        /// <summary>
        /// Set only by GetDynamicParameters and null before that, so Operation, FillVms and all
        /// helpers depend on dynamic parameter binding having run. It is protected so a subclass
        /// overriding GetDynamicParameters can store another RunInCloudBaseParameters type, which
        /// IsWriteback then treats as no writeback.
        /// </summary>
        protected RunInCloudBaseParameters _runInCloudContext;

        /// <summary>
        /// Disk type name handed to CreateStorageSpec. For GCP it is parsed case-insensitively as
        /// DiskType, and an unknown name throws with the list of valid types.
        /// </summary>
        [UsedImplicitly]
        [Parameter(Mandatory = true)]
        public string StorageSpec { get; set; }

        /// <summary>
        /// Allowed only together with -EncryptDisk. BeginProcessing ends the command otherwise.
        /// </summary>
        [UsedImplicitly]
        [Parameter(HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.prepareToDetachStorageSpec))]
        public string DiskEncryptionKey { get; set; }

        [UsedImplicitly]
        [Parameter(HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.prepareToDetachStorageSpec))]
        public SwitchParameter EncryptDisk { get; set; }

        /// <summary>
        /// Each call replaces the stored context with a fresh object, and PowerShell binds into the
        /// returned instance, so the field and the bound values are always the same object.
        /// </summary>
        public virtual object GetDynamicParameters()
        {
            _runInCloudContext = new RunInCloudParameters();
            return _runInCloudContext;
        }

        protected override string OperationName => "Invoke-GallatecMigration";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            get
            {
                return vm =>
                {
                    // The provider comes from the chosen cloud extension, not from the VM.
                    // CloudProvider is nullable, so .Value throws if it is unset, and any provider
                    // other than GCP throws inside CreateStorageSpec before the API is called.
                    var storageSpec = StartGallatecPrepareToDetach.CreateStorageSpec(_runInCloudContext.CloudExtension.CloudProvider.Value, new PrepareDetachInfo
                    {
                        StorageSpec = StorageSpec,
                        EncryptDisk = EncryptDisk.ToBool(),
                        DiskEncryptionKey = DiskEncryptionKey
                    });

                    // The VM is addressed by its origin id, unlike the detach and upgrade
                    // commands, which use the Gallatec id.
                    return MigrateSingleVm(GetVmOriginId(vm), storageSpec);
                };
            }
        }

        protected override bool IsRestrictedToManagedVms() => false;
        protected override bool IsAsync() => true;

        protected override void BeginProcessing()
        {
            // Example: -DiskEncryptionKey k alone stops the whole command before any VM is read.
            // -EncryptDisk alone, or -EncryptDisk with a key, passes.
            if (DiskEncryptionKey != null && !EncryptDisk.ToBool())
            {
                ThrowTerminatingError(new ErrorRecord(new Exception(Exceptions.EncryptionInvalidCombination),
                    ErrorId.BadInput, ErrorCategory.InvalidData, null));
            }

            base.BeginProcessing();
        }

        private MgmtResult<TaskId> MigrateSingleVm(string vmId, TargetStorageSpec storageSpec)
        {
            var writeback = IsWriteback();
            // The subnet is resolved first because the edge-node picker takes it as input.
            var subnetId = GetSubnetId();
            // The edge node is picked again for every VM, unlike in New-GallatecClone.
            var selectedEdgeNode = AutoEdgeNodePicker.AutoChooseEdgeNode(this, MgmtApi, _runInCloudContext.EdgeNode, subnetId, _runInCloudContext.CloudExtension);
            return FullMigrateSingleVm(vmId, storageSpec, subnetId, selectedEdgeNode, writeback);
        }

        protected virtual MgmtResult<TaskId> FullMigrateSingleVm(string vmId, TargetStorageSpec storageSpec, string userSubnetId,
            string selectedEdgeNode, bool writeback)
        {
            // Only GCP is handled. Any other value, including a null provider, falls to default
            // and throws ArgumentException.
            switch (_runInCloudContext.CloudExtension.CloudProvider)
            {
                case CloudProvider.Gcp:
                    return MgmtApi.FullMigrationGcp(vmId, _runInCloudContext.CloudExtension.CloudExtensionId,
                        _runInCloudContext.InstanceType, userSubnetId, _runInCloudContext.StaticAddress,
                        selectedEdgeNode, writeback, storageSpec, _runInCloudContext.NetworkTags,
                        _runInCloudContext.TargetInstanceName, _runInCloudContext.CloudDetailsName,
                        _runInCloudContext.ProjectId, _runInCloudContext.ServiceAccountId,
                        _runInCloudContext.UseEphemeralExternalIp.IsPresent, _runInCloudContext.PublicIp,
                        _runInCloudContext.OsLicenseType, _runInCloudContext.featureFlags);
                default:
                    throw new ArgumentException("Unknown cloud provider: " + _runInCloudContext.CloudExtension.CloudProvider);
            }
        }

        /// <summary>
        /// Trace: a RunInCloudParameters context with no StoragePolicy gives true; a policy that
        /// IsWriteIsolation accepts gives false; any other policy gives true; a context of another
        /// type gives false.
        /// </summary>
        private bool IsWriteback()
        {
            var defaultWriteback = true;

            var withWriteback = _runInCloudContext as RunInCloudParameters;
            if (withWriteback != null)
            {
                if (string.IsNullOrEmpty(withWriteback.StoragePolicy))
                    return defaultWriteback;

                return !IsWriteIsolation(withWriteback.StoragePolicy);
            }

            return false;
        }

        /// <summary>
        /// An explicit -SubnetId wins; otherwise the extension's workload default subnet is used,
        /// and this may still be null.
        /// </summary>
        private string GetSubnetId()
        {
            return _runInCloudContext.SubnetId ??
                   _runInCloudContext.CloudExtension.CloudInfo.WorkloadDefaultSubnetId;
        }

        /// <summary>
        /// Same fallback as GetSubnetId: the given list, or a one-element list holding the
        /// extension's default security group.
        /// </summary>
        protected List<string> GetSecurityGroupId()
        {
            return _runInCloudContext.SecurityGroupIds ??
                   new List<string> { _runInCloudContext.CloudExtension.CloudInfo.WorkloadDefaultSecurityGroupId };
        }

        /// <summary>
        /// A cloud details name switches Id resolution to HandleAwsIds; without one, Id values are
        /// resolved as vCenter ids.
        /// </summary>
        protected override void FillVms()
        {
            Vms.AddRange(_runInCloudContext.CloudDetailsName != null
            ? HandleAwsIds(Id)
            : HandleVcIds(Id));
        }
    }
}
