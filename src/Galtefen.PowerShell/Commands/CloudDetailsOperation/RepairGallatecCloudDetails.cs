/*
 * Sends a repair request for the named cloud details and passes the returned result straight to
 * GetTaskResult.
 */
using Galtefen.PowerShell.Framework;
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CloudDetailsOperation
{
    /// <summary>
    /// Repairs cloud details by name; unlike removal, the result status is not checked before
    /// waiting.
    /// </summary>
    [Cmdlet(VerbsDiagnostic.Repair, PublicConst.NounGallatecCloudDetails)]
    public class RepairGallatecCloudDetails : PSCmdletCommon
    {
        /// <summary>
        /// Binds the first unnamed argument, and PowerShell prompts for it when it is omitted
        /// because it is mandatory.
        /// </summary>
        [Parameter(Position = 0, Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.DetailsName))
        ]
        public string DetailsName { get; set; }

        protected override void ProcessRecord()
        {
            // Whatever status comes back, res reaches GetTaskResult unchanged.
            var res = MgmtApi.RepairCloudDetails(DetailsName);

            GetTaskResult(res);
        }
    }
}
