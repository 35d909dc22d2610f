/*
 * Removes the named cloud details through MgmtApi.RemoveCloudDetails, then writes a
 * non-terminating error on failure or passes the result to GetTaskResult on success.
 */
using Galtefen.PowerShell.Framework;
using System;
using System.Management.Automation;
using System.Security;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CloudDetailsOperation
{
    [Cmdlet(VerbsCommon.Remove, PublicConst.NounGallatecCloudDetails)]
    public class RemoveGallatecCloudDetails : PSCmdletCommon
    {
        [Parameter(Position = 0, Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.DetailsName))
        ]
        public string DetailsName { get; set; }

        protected override void ProcessRecord()
        {
            var ret = MgmtApi.RemoveCloudDetails(DetailsName);
            if (ret.ResultStatus.Equals(Status.Failure))
            {
                this.WriteError(RebuildErrorRecord(ret.ErrorInfo));
                // This return keeps GetTaskResult from running on a failed result.
                return;
            }

            GetTaskResult(ret);
        }
    }
}
