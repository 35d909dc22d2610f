/*
 * Lists tasks in one of three ways: by explicit task ids, by one VM, or all tasks. Explicit ids go
 * through the Operation delegate, which describes one task at a time. With no ids and a Vm object,
 * the VM's tasks are paged in and sorted. With neither, every task is fetched. Results build up in
 * TaskDescriptions before the base EndProcessing runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Resources;
using System.Text.RegularExpressions;

namespace Galtefen.PowerShell.Commands.TasksOperation
{
    [Cmdlet(VerbsCommon.Get, PublicConst.NounNameGallatecTask)]
    [OutputType(typeof(TaskDescriptionWrapper))]
    public class GetGallatecTask : BaseGallatecTask
    {
        private PSObject vmPsObject;
        /// <summary>
        /// Set only by the Vm setter. A non-empty value is what selects the per-VM branch in
        /// EndProcessing.
        /// </summary>
        private string fullVmId;

        /// <summary>
        /// Stores straight into the base class's TaskIds, so pipeline input bound by property name
        /// feeds the same list.
        /// </summary>
        [Parameter(Position = 1, Mandatory = false, ValueFromPipelineByPropertyName = true, HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.galtefenTaskId))]
        public string[] Id
        {
            get
            {
                return TaskIds;
            }
            set
            {
                TaskIds = value;
            }
        }

        [Parameter(Mandatory = false, HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.virtualMachineId))]
        public PSObject Vm
        {
            get
            {
                return vmPsObject;
            }

            // The object must carry an "id" property, and without one the command ends with a
            // BadInput error. The first PublicConst.VirtualMachine.Length characters are cut off
            // without checking what they are, so an id shorter than that makes Substring throw.
            set
            {
                vmPsObject = value;
                var property = vmPsObject.Properties["id"];
                if (property == null)
                {
                    ThrowTerminatingError(new ErrorRecord(new Exception(Exceptions.ObjectWasNotFound),
                    ErrorId.BadInput, ErrorCategory.InvalidData, null));
                }
                string vmId = property.Value.ToString();
                fullVmId = vmId.Substring(PublicConst.VirtualMachine.Length);
            }
        }

        protected override string OperationName => "Get-GallatecTask";

        protected override Func<string, MgmtResult<Generated.Model.TaskDescription>> Operation =>
           (taskId) => MgmtApi.DescribeTask(taskId);

        /// <summary>
        /// With task ids given, neither branch runs, and base.EndProcessing works from the ids.
        /// </summary>
        protected override void EndProcessing()
        {
            if (TaskIds.Any() == false && !string.IsNullOrEmpty(fullVmId))
            {
                FetchVmTasks();
                // Sorts newest-looking first by the first run of digits in each id, so ids holding
                // 12 and 3 come out 12 then 3. An id with no digits yields an empty match, which
                // Convert.ToInt32 rejects with a FormatException.
                TaskDescriptions = TaskDescriptions.OrderByDescending(t => Convert.ToInt32(Regex.Match(t.Id, @"\d+").Value)).ToList();
            }
            else if (TaskIds.Any() == false)
            {
                MgmtResult<TaskDescriptionPage> tasks = MgmtApi.DescribeTasks();
                fillTaskDesciption(tasks);
            }
            base.EndProcessing();
        }

        private void FetchVmTasks()
        {
            // warn false keeps the lookup quiet. An empty result adds no tasks and writes no error
            // here.
            IList<ManagedVmDescription> vmsList = GetVmsIncludingUnmanaged(new List<string> { fullVmId }, warn: false);
            if (vmsList.Any())
            {
                foreach (var vm in vmsList)
                {
                    try
                    {
                        // Page 0 with size int.MaxValue asks for all of the VM's tasks in one
                        // page. The filter matches on the VM's own id.
                        var pageRequest = new PageRequest { Page = 0, Size = int.MaxValue, Filter = CreateFilterById(GetVmGallatecId(vm)) };
                        var tasks = MgmtApi.DescribeVmTasks(pageRequest);
                        fillTaskDesciption(tasks);
                    }
                    catch (Exception e)
                    {
                        // A failure for one VM becomes a non-terminating error, and any tasks
                        // already added stay in TaskDescriptions.
                        WriteError(new ErrorRecord(new ArgumentException(string.Format(Exceptions.VmOperationException, OperationName, fullVmId, e.Message)),
                            ErrorId.OperationFailed, ErrorCategory.SyntaxError, fullVmId));
                    }
                }
            }
        }

        private TaskEntityIdFilter CreateFilterById(string vmId)
        {
            return new TaskEntityIdFilter
            {
                Id = new VmId
                {
                    Value = vmId
                }
            };
        }

        /// <summary>
        /// A failed result writes the rebuilt error and adds nothing. A successful page with null
        /// Content also adds nothing.
        /// </summary>
        private void fillTaskDesciption(MgmtResult<Generated.Model.TaskDescriptionPage> tasks)
        {
            if (Status.Failure.Equals(tasks.ResultStatus))
            {
                WriteError(PSCmdletCommon.RebuildErrorRecord(tasks.ErrorInfo));
                return;
            }
            if (tasks.Response.Content != null)
            {
                foreach (var taskDescription in tasks.Response.Content)
                {
                    TaskDescriptions.Add(ParseTaskDescription(taskDescription));
                }
            }
        }
    }
}
