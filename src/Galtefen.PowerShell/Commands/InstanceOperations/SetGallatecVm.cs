/*
 * Reconfigures managed cloud VMs: instance type, storage policy, and either security groups (AWS,
 * Azure) or network tags (GCP). BeginProcessing rejects non-empty values for both lists at once.
 * The Operation delegate then checks per VM that the given list fits that VM's cloud, builds the
 * matching provider request from the exact Target type, and sends it by Gallatec id. Parameters
 * left out are null in the request.
 */
namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using PowerShell.Framework;
    using PowerShell.Generated.Model;
    using Resources;
    using JetBrains.Annotations;

    /// <summary>
    /// This command updates the moved-to-cloud Virtual Machine properties.
    /// </summary>
    [Cmdlet(VerbsCommon.Set, PublicConst.NounNameGallatecVm)]
    [UsedImplicitly]
    public class SetGallatecVm : InstanceOperation<TaskId>
    {
        [UsedImplicitly]
        [Parameter(Mandatory = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.runInCloudInstanceType))]
        public string InstanceType { get; set; }

        /// <summary>
        /// Applies to AWS and Azure VMs; a non-empty list on a GCP VM ends the command.
        /// </summary>
        [UsedImplicitly]
        [Parameter(Mandatory = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.runInCloudSecurityGroups))]
        public List<string> SecurityGroupIds { get; set; }

        /// <summary>
        /// Applies to GCP VMs; a non-empty list on an AWS or Azure VM ends the command.
        /// </summary>
        [UsedImplicitly]
        [Parameter(Mandatory = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.runInCloudSecurityGroups))]
        public List<string> NetworkTags { get; set; }

        /// <summary>
        /// Nullable, so leaving it out sends null rather than the enum's default value.
        /// </summary>
        [UsedImplicitly]
        [Parameter(Mandatory = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.runInCloudStoragePolicy))]
        public StoragePolicy? StoragePolicy { get; set; }

        protected override string OperationName => "Set-GallatecVm";

        protected override void BeginProcessing()
        {
            // An empty list counts as not given, so -NetworkTags @() together with
            // -SecurityGroupIds sg-1 passes. Two non-empty lists stop the command before any VM is
            // read.
            if (CheckParameterIsNotEmpty(NetworkTags) &&
                CheckParameterIsNotEmpty(SecurityGroupIds))
            {
                ThrowTerminatingError(new ErrorRecord(new Exception(Exceptions.NetworkTagsSecurityGroupException),
                    ErrorId.BadInput, ErrorCategory.InvalidData, null));
            }

            base.BeginProcessing();
        }


        /// <summary>
        /// True only for a non-null list with at least one element.
        /// </summary>
        private bool CheckParameterIsNotEmpty(List<string> list)
        {
            return (list != null) && list.Any();
        }

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            get
            {
                return vm =>
                {
                    ReconfigureVmRequest req;

                    var vmTarget = vm.Target;
                    
                    // Exact type comparison, so a subtype of these info types falls through to the
                    // unknown branch.
                    var vmtype = vmTarget.GetType();
                    // && binds tighter than ||, so this reads (AWS or Azure with tags) or (GCP
                    // with groups). For example, a GCP VM with -SecurityGroupIds sg-1 terminates
                    // the whole command, not just this VM.
                    if ((vmtype == typeof(AwsInstanceInfo) || vmtype == typeof(AzureVmInfo)) &&
                        CheckParameterIsNotEmpty(NetworkTags)
                        || (vmtype == typeof(GcpVmInfo) && CheckParameterIsNotEmpty(SecurityGroupIds)))
                    {
                        ThrowTerminatingError(new ErrorRecord(new Exception(Exceptions.NetworkTagsSecurityGroupException),
                            ErrorId.BadInput, ErrorCategory.InvalidData, null));
                    }

                    if (vmtype == typeof(AwsInstanceInfo))
                    {
                        req = new AwsReconfigureVmRequest {
                            InstanceType = InstanceType, StoragePolicy = StoragePolicy,
                            SecurityGroupIds = SecurityGroupIds };
                    }

                    else if (vmtype == typeof(AzureVmInfo))
                    {
                        req = new AzureReconfigureVmRequest { InstanceType = InstanceType, StoragePolicy = StoragePolicy,
                            SecurityGroupIds = SecurityGroupIds};
                    }

                    else if (vmtype == typeof(GcpVmInfo))
                    {
                        // GCP requests carry NetworkTags and no security groups.
                        req = new GcpReconfigureVmRequest { InstanceType = InstanceType, StoragePolicy = StoragePolicy,
                            NetworkTags = NetworkTags };
                    }

                    else
                    {
                        // Any other target type throws ArgumentException before any request is
                        // sent.
                        throw new ArgumentException("Unknown cloud VM info: " + vmtype);
                    }
                    // Addressed by the Gallatec id rather than the origin id.
                    return MgmtApi.ReconfigureManagedVm(GetVmGallatecId(vm), req);
                };
            }
        }

        protected override bool IsAsync() => false;
    }
}
