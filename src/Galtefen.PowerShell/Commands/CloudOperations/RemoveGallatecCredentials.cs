/*
 * Deletes the credentials with the given id through MgmtApi.RemoveCredentials. It writes a
 * non-terminating error on failure and produces no pipeline output.
 */
using Galtefen.PowerShell.Framework;
using System;
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CloudOperations
{
    [Cmdlet(VerbsCommon.Remove, PublicConst.NounGallatecCredentials)]
    public class RemoveGallatecCredentials : PSCmdletCommon
    {
        [Parameter(Position = 0,
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.CredentialsId)
        )]
        public string CredentialsId { get; set; }
        protected override void ProcessRecord()
        {
            var result = MgmtApi.RemoveCredentials(CredentialsId);
            // A successful removal writes nothing, so callers see output only when the removal
            // fails.
            if (result.ResultStatus.Equals(Status.Failure))
            {
                this.WriteError(RebuildErrorRecord(result.ErrorInfo));
            }
        }
    }
}
