/*
 * Provides the shared flow for commands that start one task-returning operation per virtual
 * machine. ProcessRecord runs once per pipeline input and only collects ids into Vms.
 * EndProcessing then filters the ids once into FilteredVmSet, runs the derived class's Operation
 * for each id, and stores the returned task ids keyed by VM id. Depending on IsAsync, it either
 * writes one snapshot of each task or blocks until all tasks finish and calls GetVmRequest for
 * each VM. Failures for a single VM are written as non-terminating errors, so the other VMs still
 * run.
 */
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Framework.DynamicParameters.MoveGallatecVm;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    public abstract class InstanceOperation<T> : PSCmdletCommon where T: EntityId
    {
        /// <summary>
        /// Ids build up across every ProcessRecord call. HandleSync later replaces the list with
        /// the entity ids of the finished tasks.
        /// </summary>
        protected List<string> Vms = new List<string>();

        /// <summary>
        /// Supplied by the derived command. It receives the filtered description for one VM, and
        /// the Value of the returned T is used as the task id in DescribeTask and
        /// BlockUntilTasksAreDone.
        /// </summary>
        protected abstract Func<ManagedVmDescription, MgmtResult<T>> Operation { get; }

        /// <summary>
        /// AllowEmptyCollection lets an empty array bind, so ProcessRecord can report it with its
        /// own InvalidVmId error instead of the binder rejecting it.
        /// </summary>
        [AllowEmptyCollection]
        [Parameter(Position = 0,
            Mandatory = true,
            ValueFromPipelineByPropertyName = true,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.virtualMachineId)
        )]
        public string[] Id { get; set; }

        /// <summary>
        /// With the default true, EndProcessing checks ids through FilterManagedVms. An override
        /// that returns false wraps each id in a bare description that has only Origin.EntityId
        /// set.
        /// </summary>
        protected virtual bool IsRestrictedToManagedVms()
        {
            return true;
        }
        protected string GetVmOriginId(ManagedVmDescription managedVm)
        {
            return managedVm.Origin.EntityId;
        }

        protected abstract string OperationName { get; }

        protected abstract bool IsAsync();

        protected override void ProcessRecord()
        {
            // This input record adds no ids. If no other record supplies ids either, EndProcessing
            // returns before doing any work.
            if (Id == null || !Id.Any())
            {
                WriteError(new ErrorRecord(
                    new ArgumentException(Resources.Exceptions.InvalidVmId),
                    ErrorId.BadInput,
                    ErrorCategory.InvalidArgument,
                    null));
                return;
            }
            FillVms();
        }

        protected virtual void FillVms()
        {
            Vms.AddRange(ConvertVsphereIdsToValid(Id));
        }
        protected override void EndProcessing()
        {
            if(Vms == null || !Vms.Any())
            {
                return;
            }
            try
            {
                FilteredVmSet = IsRestrictedToManagedVms() ? 
                    FilterManagedVms(Vms, false, true) : 
                    new List<ManagedVmDescription>(Vms.Select((v) => new ManagedVmDescription{ Origin = new OriginDescription{EntityId= v } }));
            }
            catch (CmdletInvocationException e)
            {
                // A failure while filtering ends the command here, so no operation starts for any
                // VM.
                ThrowTerminatingError(e.ErrorRecord);
            }
            EndProcessingVms();
        }

        private void EndProcessingVms()
        {
            IDictionary<string, T> vmIdToTaskId = new Dictionary<string, T>();
            foreach (var vmId in Vms)
            {
                DoVmOperation(vmIdToTaskId, vmId);
            }

            // This manager is created in both modes but is used only by HandleSync.
            TaskManager taskManager = new TaskManager(MgmtApi,new ProgressReporterImpl(new OutputStream(this),
                        string.Format(AuditMessages.InstancesProgressReport, OperationName)));

            // This is a deferred query over the origin ids of FilteredVmSet, and it runs again on
            // each Contains check below.
            var validVmIds = FilteredVmSet.Select(v => GetVmOriginId(v));

            if (IsAsync())
            {
                HandleAsync(vmIdToTaskId, validVmIds);
            }
            else
            {
                HandleSync(vmIdToTaskId, taskManager, validVmIds);
            }
        }

        private void HandleAsync(IDictionary<string, T> vmIdToTaskId, IEnumerable<string> filteredVmsId)
        {
            foreach (var vmId in Vms.Where(vm => filteredVmsId.Contains(vm)))
            {
                T taskId;
                // Ids that are filtered out, or whose Operation failed, have no task entry and are
                // skipped without a further error.
                if (vmIdToTaskId.TryGetValue(vmId, out taskId))
                {
                    MgmtResult<TaskDescription> ret;
                    try
                    {
                        // The task is described once and not waited on, so the written state may
                        // still show it as running.
                        ret = MgmtApi.DescribeTask(vmIdToTaskId[vmId].Value);
                    }
                    catch (Exception e)
                    {
                        WriteError(new ErrorRecord(
                            new ArgumentException(string.Format(Resources.Exceptions.VmOperationException, OperationName, vmId, e.Message)),
                            ErrorId.OperationFailed,
                            ErrorCategory.SyntaxError,
                            vmId));
                        continue;
                    }
                    if (ret.ResultStatus.Equals(Status.Failure))
                    {
                        WriteError(RebuildErrorRecord(ret.ErrorInfo));
                    }
                    else
                    {
                        var taskDescription = new TaskDescriptionWrapper(ret.Response);
                        this.WriteVerbose(taskDescription.ToString());
                        WriteObject(taskDescription);
                    }
                }
            }
        }

        private List<string> GetVmIdsFromTasks(List<TaskDescription> tasks)
        {
            return tasks.Select((singleTask) => singleTask.Entity.Value).ToList();
        }

        private void HandleSync(
            IDictionary<string, T> vmIdToTaskId,
            TaskManager taskManager, 
            IEnumerable<string> filteredVmsId)
        {
            var tasks = taskManager.BlockUntilTasksAreDone(vmIdToTaskId.Values.Select(id => id.Value).ToList());

            // Only VMs whose tasks came back are kept, so an id whose Operation failed never
            // reaches GetVmRequest.
            Vms = GetVmIdsFromTasks(tasks);

            foreach (var vmId in Vms.Where(vm => filteredVmsId.Contains(vm)))
            {
                GetVmRequest(vmId);
            }
        }

        private void DoVmOperation(IDictionary<string, T> vmIdToTaskId, string vmId)
        {
            try
            {
                IDictionary<string, ManagedVmDescription> markedVmToIdMap = new Dictionary<string, ManagedVmDescription>();
                // The lookup map is rebuilt from FilteredVmSet on every call. If an origin id
                // appears twice, Add throws, and the catch below reports the error against this
                // vmId.
                FilteredVmSet.ToList().ForEach(v => markedVmToIdMap.Add(v.Origin.EntityId, v));
                // Ids missing from the filtered set get VmIsNotInCloudError, and Operation is not
                // run for them.
                if (!markedVmToIdMap.ContainsKey(vmId))
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(string.Format(Resources.Exceptions.VmIsNotInCloudError, vmId)),
                        ErrorId.OperationFailed,
                        ErrorCategory.InvalidData,
                        vmId));
                    return;
                }

                WriteVerbose(string.Format(AuditMessages.AuditPerformingOperationOnVm, vmId));
                var ret = Operation(markedVmToIdMap[vmId]);
                if (ret.ResultStatus.Equals(Status.Failure))
                {
                    WriteError(RebuildErrorRecordForVm(ret.ErrorInfo, vmId));
                }
                else
                {
                    // If Vms holds the same id twice, this Add throws on the second occurrence,
                    // and the catch reports it after Operation has already run again.
                    vmIdToTaskId.Add(vmId, ret.Response);
                }
            }
            catch (Exception e)
            {
                // Any exception is reported as an error for this VM only, so the loop in
                // EndProcessingVms continues with the next id.
                WriteError(new ErrorRecord(
                    new ArgumentException(string.Format(Resources.Exceptions.VmOperationException, OperationName, vmId, e.Message)),
                    ErrorId.OperationFailed,
                    ErrorCategory.SyntaxError,
                    vmId));
            }
        }

        private List<TaskDescription> WaitingForTaskToFinish(ICollection<string> tasks, string taskName)
        {
            TaskManager taskManager = new TaskManager(MgmtApi,
                new ProgressReporterImpl(new OutputStream(this), taskName));
            return taskManager.BlockUntilTasksAreDone(tasks);
        }

        /// <summary>
        /// The dictionary keys are waited on as task ids, and WriteManagedVmObjects later reads the
        /// values by task id, so each key must be a task id whose value is a VM origin id.
        /// </summary>
        protected void WaitForTasksAndWriteVmObjects(IDictionary<string, string> vmOriginIdToTaskId,
            string taskName)
        {
            var finishedTasks = WaitingForTaskToFinish(vmOriginIdToTaskId.Keys, taskName);
            WriteManagedVmObjects(finishedTasks, vmOriginIdToTaskId);
        }

        protected void WriteManagedVmObjects(IList<TaskDescription> tasks,
            IDictionary<string, string> vmOriginIdToTaskId)
        {
            tasks.ToList().ForEach(task =>
            {
                var managedVmDescription = GetManagedVmDescription(task.Entity.Value);
                if(managedVmDescription != null && managedVmDescription.Origin.EntityId == null)
                {
                    // When the fetched description has no origin id, the id is taken from the map
                    // entry for this task. A task id missing from the map throws
                    // KeyNotFoundException.
                    managedVmDescription.Origin.EntityId = vmOriginIdToTaskId[task.Id.Value];
                }
                WriteObject(
                    new ManagedVmDescriptionWrapper(managedVmDescription));
            });
        }

        protected bool IsWriteIsolation(string storagePolicy)
        {
            // The comparison ignores case, so a value such as an upper-case spelling of the
            // constant still counts as write isolation.
            return string.Equals(storagePolicy, PublicConst.WriteIsolation, StringComparison.OrdinalIgnoreCase);
        }

        protected PricingModel GetPricingModel(RunInCloudWithPricingModelParameters runInCloudContext)
        {
            // A missing pricing type falls back to OnDemand. Because default shares this case,
            // every value returns an OnDemandPricingModel.
            string pricingModelType = runInCloudContext.PricingModelType ?? RunInCloudWithPricingModelParameters.OnDemand;
            switch (pricingModelType)
            {
                case RunInCloudWithPricingModelParameters.OnDemand:
                default:
                    return new OnDemandPricingModel();
            }
        }

    }
}
