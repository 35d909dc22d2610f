/*
 * Starts an upgrade of each piped cloud extension through the shared task flow, which validates
 * the id, starts the task and writes the described task.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsLifecycle.Invoke, "GallatecUpgradeCe")]
    public class InvokeGallatecUpgradeCe : CeTaskOperation
    {
        protected override MgmtResult<TaskId> StartTask()
        {
            return MgmtApi.UpgradeCe(CloudExtensionDescription.CloudExtensionId);
        }

        protected override string AuditOpMessage => AuditMessages.AuditUpgradeGallatecCe;
    }
}
