/*
 * Moves managed VMs either into a GCP cloud extension or back to their origin, picking a
 * destination-specific dynamic parameter set during binding. FillVms resolves the given ids in a
 * way that depends on the destination. EndProcessing then runs one of two paths that submit one
 * task per VM. Each path collects task ids paired with VM ids, reports per-VM failures as
 * non-terminating errors and waits on the tasks that were accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;
using Galtefen.PowerShell.Framework.DynamicParameters.MoveGallatecVm;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    [Cmdlet(VerbsCommon.Move, PublicConst.NounNameGallatecVm)]
    public class MoveGallatecVm : InstanceOperation<TaskId>, IDynamicParameters
    {
        /// <summary>
        /// Binding accepts only Cloud or Origin, in any letter case. The value decides which
        /// dynamic parameter set is exposed, how ids are resolved and which move path runs.
        /// </summary>
        [ValidateSet("Cloud", "Origin", IgnoreCase = true)]
        [Parameter(Position = 1, Mandatory = true, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.moveGallatecVmDirection))]
        public OperationType Destination { get; set; }

        /// <summary>
        /// Each invocation creates only one of these two contexts in GetDynamicParameters, so the
        /// other stays null. The cloud code must read only runInCloudContext, and the origin code
        /// only runOnPremContext.
        /// </summary>
        private RunInCloudParameters runInCloudContext;
        private RunOnPremParameters runOnPremContext;

        /// <summary>
        /// Reads Destination, so it depends on that static parameter being bound before dynamic
        /// parameters are requested. Any value other than Cloud gets the on-prem set.
        /// </summary>
        public object GetDynamicParameters()
        {
            if (Destination.Equals(OperationType.Cloud))
            {
                runInCloudContext = new RunInCloudParameters();
                return runInCloudContext;
            }
            runOnPremContext = new RunOnPremParameters();
            return runOnPremContext;
        }

        /// <summary>
        /// Returns null because this cmdlet makes its per-VM API calls itself in RunInCloud and
        /// RunOnPrem, driven from EndProcessing.
        /// </summary>
        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation => null;

        protected override string OperationName => "Move-GallatecVm";

        protected override bool IsAsync()
        {
            return false;
        }

        /// <summary>
        /// Chooses how ids become VM entries. Cloud with a CloudDetailsName uses HandleAwsIds,
        /// Origin uses ConvertVsphereIdsToValid, and Cloud without a CloudDetailsName falls to
        /// HandleVcIds. The Destination test comes first, so runInCloudContext is never
        /// dereferenced for Origin, where it is null.
        /// </summary>
        protected override void FillVms()
        {
            if (Destination.Equals(OperationType.Cloud) && runInCloudContext.CloudDetailsName != null)
            {
                Vms.AddRange(HandleAwsIds(Id));
            }
            else if (Destination.Equals(OperationType.Origin))
            {
                Vms.AddRange(ConvertVsphereIdsToValid(Id));
            }
            else
            {
                Vms.AddRange(HandleVcIds(Id));
            }
        }

        /// <summary>
        /// Stops quietly when no VMs were collected, so neither path, prompt nor wait runs on empty
        /// input.
        /// </summary>
        protected override void EndProcessing()
        {
            if (Vms == null || !Vms.Any())
                return;
            switch (Destination)
            {
                case OperationType.Cloud:
                    RunInCloud();
                    break;
                case OperationType.Origin:
                    RunOnPrem();
                    break;
            }
        }

        /// <summary>
        /// A CmdletInvocationException raised while filtering ends the whole command with that
        /// exception's ErrorRecord. No VM is moved in that case.
        /// </summary>
        private void RunOnPrem()
        {
            try
            {
                FilteredVmSet = FilterManagedVms(Vms);
            }
            catch (CmdletInvocationException ex)
            {
                ThrowTerminatingError(ex.ErrorRecord);
            }

            // Keyed by task id with the VM's origin id as the value, so the wait step can report
            // each task against the VM it belongs to.
            IDictionary<string, string> taskIdAndVmId = new Dictionary<string, string>();
            // With Confirm false the prompt is skipped. Otherwise ShouldContinue asks the user,
            // and declining ends the command with a UserAbort error before any VM is touched.
            if (runOnPremContext.Confirm == false || ShouldContinue(Resources.AuditMessages.RunOnPremWarning, Resources.AuditMessages.RunOnPremConfirmationTitle))
            {
                foreach (var vm in FilteredVmSet)
                {
                    try
                    {
                        WriteVerbose(string.Format(Resources.AuditMessages.AuditWorkingOnVm, vm.Origin.EntityId));
                        // The Force switch is passed as forceMoveBack.
                        MgmtResult<TaskId> taskId = MgmtApi.RunOnPrem(GetVmGallatecId(vm), forceMoveBack: runOnPremContext.Force.ToBool());
                        // A failed result is turned into a non-terminating error, and the VM is
                        // left out of the dictionary, so it is not waited on.
                        if (Framework.Status.Failure.Equals(taskId.ResultStatus))
                        {
                            WriteError(PSCmdletCommon.RebuildErrorRecord(taskId.ErrorInfo));
                            continue;
                        }
                        // Dictionary.Add throws on a repeated task id. The catch below reports
                        // that as a failure for this VM.
                        taskIdAndVmId.Add(taskId.Response.Value, GetVmOriginId(vm));
                    }
                    catch (Exception mgmtEx)
                    {
                        // Any exception for one VM is written as an error naming that VM, and the
                        // loop continues with the rest.
                        WriteError(new ErrorRecord(new ArgumentException(string.Format(Resources.Exceptions.CannotMoveBackVmException, vm, mgmtEx.Message)),
                            ErrorId.OperationFailed, ErrorCategory.SyntaxError, vm));
                    }
                }

                WaitForTasksAndWriteVmObjects(taskIdAndVmId, Resources.AuditMessages.MoveBackProgress);
            }
            else
            {
                ThrowTerminatingError(new ErrorRecord(new Exception(Resources.Exceptions.UserAbortOperation),
                    ErrorId.UserAbort, ErrorCategory.OperationStopped, null));
            }
        }

        /// <summary>
        /// Subnet, writeback flag, pricing check and edge node are worked out once, before the
        /// loop, and are shared by every VM. Unlike the on-prem path, Vms is used without
        /// filtering.
        /// </summary>
        private void RunInCloud()
        {
            IDictionary<string, string> taskIdAndVmId = new Dictionary<string, string>();
            var subnetId = GetSubnetId();
            var writeback = GetWriteback();
            // Called before any VM is submitted, so an Azure extension given pricing options ends
            // the command up front.
            BuildPricingModel();
            // A single edge node label is chosen for all VMs in this run, based on the requested
            // node, the subnet and the extension.
            var targetNodeLabel = AutoEdgeNodePicker.AutoChooseEdgeNode(this, MgmtApi, runInCloudContext.EdgeNode, subnetId, runInCloudContext.CloudExtension);

            foreach (var vm in Vms)
            {
                try
                {
                    WriteVerbose(string.Format(Resources.AuditMessages.AuditWorkingOnVm, vm));
                    MgmtResult<TaskId> taskId;
                    // Only GCP is handled. Any other provider throws here, and the catch below
                    // turns that into a per-VM error, so each VM fails separately.
                    switch (runInCloudContext.CloudExtension.CloudProvider)
                    {
                        case CloudProvider.Gcp:
                            taskId = MgmtApi.RunInGcpCloud(
                                vmId: vm, ceId: runInCloudContext.CloudExtension.CloudExtensionId, instanceType: runInCloudContext.InstanceType,
                                userSubnetId: subnetId, address: runInCloudContext.StaticAddress, edgeNode: targetNodeLabel,
                                writeback: writeback, networkTags: runInCloudContext.NetworkTags, targetInstanceName: runInCloudContext.TargetInstanceName, cloudDetailsName: runInCloudContext.CloudDetailsName, projectId: runInCloudContext.ProjectId, serviceAccountId: runInCloudContext.ServiceAccountId, useEphemeral: runInCloudContext.UseEphemeralExternalIp.IsPresent, publicIp: runInCloudContext.PublicIp, osLicenseType: runInCloudContext.OsLicenseType, featureFlags: runInCloudContext.featureFlags);
                            break;
                        default:
                            throw new ArgumentException("Unknown cloud provider: " + runInCloudContext.CloudExtension.CloudProvider);
                    }

                    if (Framework.Status.Failure.Equals(taskId.ResultStatus))
                    {
                        WriteError(PSCmdletCommon.RebuildErrorRecord(taskId.ErrorInfo));
                        continue;
                    }
                    taskIdAndVmId.Add(taskId.Response.Value, vm);
                }
                catch (Exception e)
                {
                    WriteError(new ErrorRecord(new ArgumentException(string.Format(Resources.Exceptions.CannotRunVmInCloud,
                        vm, e.Message)), ErrorId.OperationFailed, ErrorCategory.SyntaxError, vm));
                }
            }

            WaitForTasksAndWriteVmObjects(taskIdAndVmId, Resources.AuditMessages.RunInCloudProgress);
        }

        /// <summary>
        /// With no storage policy, writeback is on unless the move is cloud-to-cloud: a plain move
        /// gives true and cloud-to-cloud gives false. With a policy, writeback is on unless
        /// IsWriteIsolation says the policy isolates writes.
        /// </summary>
        private bool GetWriteback()
        {
            if (string.IsNullOrEmpty(runInCloudContext.StoragePolicy))
            {
                return !runInCloudContext.IsCloudToCloud;
            }
            return !IsWriteIsolation(runInCloudContext.StoragePolicy);
        }

        /// <summary>
        /// For Azure, any of the three pricing options ends the command with a BadInput error, and
        /// with none of them null is returned. Every other provider gets GetPricingModel's result.
        /// </summary>
        private PricingModel BuildPricingModel()
        {
            if (CloudProvider.Azure.Equals(runInCloudContext.CloudExtension.CloudProvider))
            {
                if (runInCloudContext.PricingModelType != null || runInCloudContext.MaxPriceUSD != null || runInCloudContext.DefinedDurationHours != null)
                {
                    ThrowTerminatingError(new ErrorRecord(
                        new ArgumentException(Resources.Exceptions.PricingModelAzureException), ErrorId.BadInput,
                        ErrorCategory.InvalidOperation, null));
                }
                return null;
            }
            return GetPricingModel(runInCloudContext);
        }

        private string GetSubnetId()
        {
            // An explicit SubnetId wins. Otherwise the extension's workload default subnet is
            // used.
            return runInCloudContext.SubnetId ?? runInCloudContext.CloudExtension.CloudInfo.WorkloadDefaultSubnetId;
        }

        /// <summary>
        /// A null SecurityGroupIds becomes a one-item list holding the extension's workload default
        /// group. An empty list given by the user is returned unchanged.
        /// </summary>
        private List<string> GetSecurityGroupId()
        {
            var groupIds = runInCloudContext.SecurityGroupIds;
            if (groupIds == null)
            {
                groupIds = new List<string> { runInCloudContext.CloudExtension.CloudInfo.WorkloadDefaultSecurityGroupId };
            }
            return groupIds;
        }
    }
}
