/*
 * Retrieves cloud details from the management API, either one named entry or every entry. Each
 * entry is written to the pipeline, and its text form is also sent to verbose output. A failed
 * request becomes a non-terminating error and nothing is written.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;
using ErrorId = Galtefen.PowerShell.Resources.ErrorId;
using Status = Galtefen.PowerShell.Framework.Status;


namespace Galtefen.PowerShell.Commands.CloudDetailsOperation
{
    [Cmdlet(VerbsCommon.Get, PublicConst.NounGallatecCloudDetails)]
    [OutputType(typeof(CloudDetails))]
    public class GetGallatecCloudDetails : PSCmdletCommon
    {
        [Parameter(Position = 0, Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.DetailsName))]
        public string DetailsName { get; set; }

        protected override void ProcessRecord()
        {
            // A given name selects the single-entry request; without one, all entries are listed.
            if (DetailsName != null)
            {
                GetNamedDetails();
                return;
            }
            GetAllDetails();
        }

        /// <summary>
        /// Looks up only the entry matching DetailsName and writes it on success.
        /// </summary>
        private void GetNamedDetails()
        {
            var mgmtResult = MgmtApi.GetCloudDetails(DetailsName);
            if (Status.Failure.Equals(mgmtResult.ResultStatus))
            {
                WriteError(RebuildErrorRecord(mgmtResult.ErrorInfo));
                return;
            }
            WriteResponse(mgmtResult.Response);
        }

       private void GetAllDetails()
        {
            var mgmtResult = MgmtApi.GetCloudDetails();
            if (Status.Failure.Equals(mgmtResult.ResultStatus))
            {
                WriteError(RebuildErrorRecord(mgmtResult.ErrorInfo));
                return;
            }

            // Each entry is written separately, so an empty response produces no output and no
            // error.
            foreach (var cloudDetails in mgmtResult.Response)
            {
                WriteResponse(cloudDetails);
            }
        }

        /// <summary>
        /// Both lookup paths share this method, so single and listed entries produce the same
        /// verbose text and pipeline objects.
        /// </summary>
        private void WriteResponse(CloudDetails cloudDetails)
        {
            WriteVerbose(cloudDetails.ToString());
            WriteObject(cloudDetails);
        }

     }
}
