/*
 * Stops each piped cloud extension through the shared task flow. With high confirm impact,
 * ShouldProcess on the extension id prompts by default, and -WhatIf or a declined prompt sends no
 * stop request.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsLifecycle.Stop, PublicConst.NounGallatecCe, ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
    public class StopGallatecCe : CeTaskOperation
    {
        protected override MgmtResult<TaskId> StartTask()
        {
            return this.MgmtApi.StopCe(CloudExtensionDescription.CloudExtensionId);
        }

        protected override string AuditOpMessage => AuditMessages.AuditStopGallatecCe;

        protected override bool InternalShouldProcess(string id)
        {
            return ShouldProcess(CloudExtensionDescription.CloudExtensionId);
        }
    }
}
