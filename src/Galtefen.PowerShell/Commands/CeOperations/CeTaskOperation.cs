using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    public abstract class CeTaskOperation : CeOperation
    {
        /// <summary>Starts the operation of the derived class and returns the result holding its TaskId.
        /// Then GetTaskResult() will be called
        /// </summary>
        protected abstract MgmtResult<TaskId> StartTask();

        protected abstract string AuditOpMessage { get; }

        /// <summary>
        /// The order matters: validate the id, then ask for confirmation, then start the task and
        /// report its status. A skipped step leaves the service untouched.
        /// </summary>
        protected override void ProcessRecord()
        {
            if (!ValidateCeId(AuditOpMessage))
            {
                return;
            }

            if (!InternalShouldProcess(CloudExtensionDescription.CurrentTaskId))
            {
                return;
            }

            var taskId = StartTask();

            GetTaskResult(taskId);
        }

        /// <summary>
        /// Proceeds without asking unless a cmdlet declared with SupportsShouldProcess overrides
        /// it.
        /// </summary>
        protected virtual bool InternalShouldProcess(string id)
        {
            return true;
        }
    }
}
