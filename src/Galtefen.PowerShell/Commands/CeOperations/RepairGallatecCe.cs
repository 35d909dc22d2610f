/*
 * Requests a repair of each piped cloud extension; the shared task flow validates the id, sends
 * the request and writes the resulting task description or the error.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsDiagnostic.Repair, PublicConst.NounGallatecCe)]
    public class RepairGallatecCe : CeTaskOperation
    {
        protected override string AuditOpMessage => AuditMessages.AuditRepairGallatecCe;

        protected override MgmtResult<TaskId> StartTask()
        {
            return MgmtApi.RepairCe(CloudExtensionDescription.CloudExtensionId);
        }
    }
}
