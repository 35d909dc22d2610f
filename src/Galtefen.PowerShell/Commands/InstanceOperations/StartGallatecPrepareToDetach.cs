namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using PowerShell.Framework;
    using PowerShell.Generated.Model;
    using Galtefen.PowerShell.ModelHelper;
    using JetBrains.Annotations;
    using Resources;

    /// <summary>
    /// In order to detach VM from its cloud "parent", VM needs to be told where to work after detach.
    /// A new storage type is chosen, what will be the new cloud type of the VM - a managed one or a native one.
    /// Detach instance type is stored for the duration and will be used when the final Detach command will be invoked.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounNamePrepareToDetach)]
    [UsedImplicitly]
    public class StartGallatecPrepareToDetach : InstanceOperation<TaskId>
    {
        [UsedImplicitly]
        [Parameter(Mandatory = true,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.prepareToDetachStorageSpec))]
        public string StorageSpec { get; set; }

        [UsedImplicitly]
        [Parameter(HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.prepareToDetachStorageSpec))]
        public string DiskEncryptionKey { get; set; }

        [UsedImplicitly]
        [Parameter(HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.prepareToDetachStorageSpec))]
        public SwitchParameter EncryptDisk { get; set; }

        protected override string OperationName => "Start-GallatecPrepareToDetach";
        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            get
            {
                return vm =>
                {
                    // The provider comes from the VM's own target, so one pipeline can mix clouds.
                    var storageSpec = CreateStorageSpec(EnumUtils.ToCloudProvider(vm.Target), new PrepareDetachInfo
                    {
                        StorageSpec = StorageSpec,
                        EncryptDisk = EncryptDisk.ToBool(),
                        DiskEncryptionKey = DiskEncryptionKey
                    });

                    return MgmtApi.StartPrepareToDetach(GetVmGallatecId(vm), storageSpec);
                };
            }
        }

        protected override void BeginProcessing()
        {
            // An encryption key only makes sense with EncryptDisk, so giving one alone ends the
            // command.
            if (DiskEncryptionKey != null && !EncryptDisk.ToBool())
            {
                ThrowTerminatingError(new ErrorRecord(new Exception(Exceptions.EncryptionInvalidCombination),
                    ErrorId.BadInput, ErrorCategory.InvalidData, null));
            }

            base.BeginProcessing();
        }

        /// <summary>
        /// Shared with Invoke-GallatecMigration. Only GCP is supported, and other providers throw.
        /// </summary>
        public static TargetStorageSpec CreateStorageSpec(CloudProvider provider, PrepareDetachInfo detachInfo)
        {
            switch (provider)
            {
                case CloudProvider.Gcp:
                    DiskType parsedType;
                    // Parsing ignores letter case, so "ssd" and "SSD" match the same member. On
                    // failure the message lists every valid disk type.
                    if (!Enum.TryParse(detachInfo.StorageSpec, true, out parsedType))
                    {
                        throw new ArgumentException("GCP disk types: " +
                                                    string.Join(", ", Enum.GetValues(typeof(DiskType)).Cast<object>().ToArray()));
                    }

                    return new GcpTargetStorageSpec { DiskType = parsedType };
                default:
                    throw new ArgumentException("Unknown cloud provider: " + provider);
            }
        }

        /// <summary>
        /// Async, since the prepare step runs as a long task on the server.
        /// </summary>
        protected override bool IsAsync() => true;
    }
}
