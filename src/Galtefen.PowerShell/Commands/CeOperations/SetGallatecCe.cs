/*
 * Reconfigures the network tags of each piped cloud extension after a confirmation naming its id.
 * The request is built from the two optional tag parameters and sent through the shared task flow,
 * which validates the id first and then reports a failure or writes the described task.
 */
using System.Collections.Generic;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.Set, PublicConst.NounGallatecCe, ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
    public class SetGallatecCe : CeTaskOperation
    {
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeSecurityGroup))]
        public string[] InfraNetworkTags { get; set; }

        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeWorkloadSecurityGroup))]
        public string[] WorkloadDefaultNetworkTags { get; set; }

        protected override string AuditOpMessage => AuditMessages.AuditReconfigureGallatecCe;

        protected override bool InternalShouldProcess(string id)
        {
            // The id argument is not used; the prompt names the extension id.
            return ShouldProcess(CloudExtensionDescription.CloudExtensionId);
        }

        /// <summary>
        /// The extension is described first, before the request is built; a failed describe is
        /// returned as the result before any reconfigure request is sent.
        /// </summary>
        protected override MgmtResult<TaskId> StartTask()
        {
            var ceDescription = this.MgmtApi.DescribeCe(CloudExtensionDescription.CloudExtensionId);
            if (Status.Failure.Equals(ceDescription.ResultStatus))
            {
                // The describe error is carried over unchanged, so the shared task flow reports it
                // like a failed reconfigure.
                return new MgmtResult<TaskId> { ResultStatus = Status.Failure, ErrorInfo = ceDescription.ErrorInfo };
            }
            var cloudProvider = ceDescription.Response.StateInfo.CloudProvider;

            // An omitted tag parameter stays null in the request, while given arrays are copied
            // into lists; for example, -InfraNetworkTags a,b gives [a, b] and leaves the workload
            // tags null.
            var request = new ReconfigureCloudExtensionRequest
            {
                InfraNetworkTags = InfraNetworkTags == null ? null : new List<string>(InfraNetworkTags),
                WorkloadDefaultNetworkTags = WorkloadDefaultNetworkTags == null ? null : new List<string>(WorkloadDefaultNetworkTags)
            };

            return this.MgmtApi.ReconfigureCe(CloudExtensionDescription.CloudExtensionId, request);
        }
    }
}
