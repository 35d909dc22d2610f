/*
 * Asks the management API for a suggested target-instance name, given a cloud provider and an
 * original name. ProcessRecord reads the GallatecSuggestedName property, which chooses the API
 * call by Type. A failed result is written as an error. Any other result has its response string
 * written to the pipeline.
 */
using System;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CloudOperations
{

    [Cmdlet(VerbsCommon.Get, PublicConst.NounGallatecSuggestedName)]
    public class GetGallatecSuggestedName : PSCmdletCommon
    {
        /// <summary>
        /// Only these providers have a suggested-name call; the enum value picks the API method.
        /// </summary>
        public enum LimitedCloudProvider
        {
            Gcp = 0,
            Azure
        }

        [Parameter(Position = 0,
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.GallatecCeType)
        )]
        public LimitedCloudProvider? Type { get; set; }

        [Parameter(Position = 1,
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.TargetInstanceSuggestedName)
        )]
        public string OriginalName { get; set; }

        protected override void ProcessRecord() {
            // Each read of GallatecSuggestedName makes a fresh API call, so it is read once and
            // kept in result for both the status check and the output.
            var result = GallatecSuggestedName;
            if (result.ResultStatus.Equals(Status.Failure))
            {
                // The error info is passed straight through here, not rebuilt with
                // RebuildErrorRecord.
                this.WriteError(result.ErrorInfo);
                return;
            }

            // Any status other than Failure is treated as success and reaches this line.
            WriteObject(result.Response);
        }

        /// <summary>
        /// OriginalName is passed unchanged to the chosen call, so any checks on the name happen in
        /// the API.
        /// </summary>
        protected MgmtResult<String> GallatecSuggestedName
        {
            get
            {
                switch (Type)
                {
                    case LimitedCloudProvider.Gcp:
                        return MgmtApi.GetGcpSuggestedName(OriginalName);
                    case LimitedCloudProvider.Azure:
                        return MgmtApi.GetAzureSuggestedName(OriginalName);
                    // Any value outside the enum, including null, ends the command with an
                    // ArgumentException.
                    default:
                        throw new ArgumentException($"Unknown cloud provider: {this.Type}");
                }
            }
        }
    }
}
