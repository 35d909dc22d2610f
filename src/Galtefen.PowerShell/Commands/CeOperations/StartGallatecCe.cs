/*
 * Starts each piped cloud extension; the shared task flow validates its id, sends the start
 * request and writes the described task or the error.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounGallatecCe)]
    public class StartGallatecCe : CeTaskOperation
    {
        protected override MgmtResult<TaskId> StartTask()
        {
            return this.MgmtApi.StartCe(CloudExtensionDescription.CloudExtensionId);
        }

        protected override string AuditOpMessage => AuditMessages.AuditStartGallatecCe;
    }
}
