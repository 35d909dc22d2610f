/*
 * Cancels Galtefen tasks through the shared BaseGallatecTask flow. The Id parameter reads and
 * writes the base's TaskIds directly, and Operation maps each validated id to a CancelTask call.
 */
#region

using System;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

#endregion

namespace Galtefen.PowerShell.Commands.TasksOperation
{
    [Cmdlet(VerbsLifecycle.Stop, PublicConst.NounNameGallatecTask)]
    public class StopGallatecTask : BaseGallatecTask
    {
        protected override string OperationName
        {
            get { return "Stop-GallatecTask"; }
        }

		/// <summary>
		/// Task id
		/// </summary>
        [Parameter(Position = 1, Mandatory = true, ValueFromPipelineByPropertyName = true,
            HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.galtefenTaskId))]
        public string[] Id
        {
            // A pipeline binding replaces TaskIds for each record, so the base loop sees only the
            // current record's ids.
            get { return TaskIds; }
            set { TaskIds = value; }
        }

        protected override Func<string, MgmtResult<TaskDescription>> Operation
        {
            get { return taskId => MgmtApi.CancelTask(taskId); }
        }
    }
}
