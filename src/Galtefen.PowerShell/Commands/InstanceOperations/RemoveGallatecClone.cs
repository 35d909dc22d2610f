/*
 * Deletes cloud clones of managed VMs, asking for confirmation per VM at High confirm impact.
 * EndProcessing first narrows Vms to managed ones. For each confirmed VM it then calls DeleteClone
 * with the Gallatec id and the -Force flag, collects the started task ids and waits for them.
 * Per-VM failures are written as non-terminating errors so the rest of the batch continues.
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
    /// This command removes clone from the Workload Account in the Cloud.  
    /// </summary>
    [Cmdlet(VerbsCommon.Remove, PublicConst.NounClone, SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [UsedImplicitly]
    public class RemoveGallatecClone : InstanceOperation<TaskId>
    {
        [UsedImplicitly]
        [Parameter(Mandatory = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.moveGallatecVmForceMoveBack))]
        public SwitchParameter Force { get; set; }

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            // EndProcessing does the per-VM work itself and does not call the base EndProcessing.
            get { return null; }
        }

        protected override string OperationName => "Remove-GallatecVm";
        protected override bool IsAsync() => false;

        protected override bool IsRestrictedToManagedVms() => true;

        protected override void EndProcessing()
        {
            try
            {
                // A CmdletInvocationException from filtering ends the whole command with the error
                // record it carries.
                FilteredVmSet = FilterManagedVms(Vms, true, true);

                // With no managed VMs left there is nothing to delete or wait for.
                if (FilteredVmSet == null || !FilteredVmSet.Any())
                    return;
            }
            catch (CmdletInvocationException e)
            {
                ThrowTerminatingError(e.ErrorRecord);
            }

            var tasksToVmsTable = new Dictionary<string, string>();
            foreach (var vm in FilteredVmSet)
            {
                try
                {
                    var orginalVmId = GetVmOriginId(vm);
                    // The prompt shows the origin id, so the user confirms the VM they know rather
                    // than the Gallatec id.
                    if (ShouldProcess(orginalVmId))
                    {
                        WriteVerbose(string.Format(AuditMessages.AuditWorkingOnVm, orginalVmId));
                        // -Force is passed as a plain bool. A Failure result is reported, and the
                        // VM stays out of the wait table.
                        var taskRes = MgmtApi.DeleteClone(GetVmGallatecId(vm), Force.ToBool());
                        if (Status.Failure.Equals(taskRes.ResultStatus))
                        {
                            WriteError(PSCmdletCommon.RebuildErrorRecord(taskRes.ErrorInfo));
                            continue;
                        }
                        // Keyed by task id with the origin id as value, so progress names the VM
                        // the user confirmed.
                        tasksToVmsTable.Add(taskRes.Response.Value, orginalVmId);
                    }
                }
                catch (Exception e)
                {
                    // Any exception, including a duplicate task id from Add, is reported for this
                    // VM only, and the loop continues.
                    WriteError(new ErrorRecord(
                        new ArgumentException(string.Format(Exceptions.CannotMoveBackVmException, vm, e.Message)),
                        ErrorId.OperationFailed, ErrorCategory.SyntaxError, vm));
                }
            }

            // VMs the user declined or that failed are absent, so only started deletions are
            // awaited.
            WaitForTasksAndWriteVmObjects(tasksToVmsTable, AuditMessages.DeleteCloneProgress);
        }
    }
}
