/*
 * Deletes each piped cloud extension through the shared task flow. High confirm impact with
 * ShouldProcess on the extension id means a prompt by default, and under -WhatIf or a declined
 * prompt no delete request is sent.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.Remove, PublicConst.NounGallatecCe, ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
    public class RemoveGallatecCe : CeTaskOperation
    {
        protected override MgmtResult<TaskId> StartTask()
        {
            return this.MgmtApi.DeleteCe(CloudExtensionDescription.CloudExtensionId);
        }

        protected override string AuditOpMessage => AuditMessages.AuditRemoveGallatecCe;

        protected override bool InternalShouldProcess(string id)
        {
            return ShouldProcess(CloudExtensionDescription.CloudExtensionId);
        }
    }
}
