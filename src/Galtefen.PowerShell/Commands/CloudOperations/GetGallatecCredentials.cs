/*
 * Writes credential descriptions to the pipeline. When CredentialsId is bound, MgmtApi looks up
 * that one entry; otherwise it fetches the whole list. In both cases a failed result becomes a
 * non-terminating error and nothing is written, while each description that succeeds goes through
 * WriteResponse.
 */
using Galtefen.PowerShell.Framework;
using System;
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CloudOperations
{
    [OutputType(typeof(CredentialsDescription))]
    [Cmdlet(VerbsCommon.Get, PublicConst.NounGallatecCredentials)]
    public class GetGallatecCredentials : PSCmdletCommon
    {
        [Parameter(Position = 0,
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.CredentialsId)
        )]
        public string CredentialsId { get; set; }

        protected override void ProcessRecord()
        {
            // The property stays null when the optional argument is omitted, and null selects the
            // list-all path. An empty string still counts as bound and goes to the named lookup.
            if (CredentialsId != null)
            {
                GetNamedCredentials();
            }
            else
            {
                GetAllCredentials();
            }
        }

        private void GetNamedCredentials()
        {
            var result = MgmtApi.GetCredentials(CredentialsId);
            if (result.ResultStatus.Equals(Status.Failure))
            {
                this.WriteError(RebuildErrorRecord(result.ErrorInfo));
                return;
            }
            WriteResponse(result.Response);
        }
        private void GetAllCredentials()
        {
            var result = MgmtApi.GetCredentials();
            if (result.ResultStatus.Equals(Status.Failure))
            {
                this.WriteError(RebuildErrorRecord(result.ErrorInfo));
                return;
            }

            // Each description is written as a separate pipeline object, so an empty list produces
            // no output.
            foreach (var credentials in result.Response)
            {
                WriteResponse(credentials);
            }
        }

        private void WriteResponse(CredentialsDescription credentials)
        {
            // The verbose copy uses the description's ToString form and appears only when verbose
            // output is turned on.
            this.WriteVerbose(credentials.ToString());
            this.WriteObject(credentials);
        }
    }
}
