/*
 * Lists the instance types a cloud extension can use, picking the provider-specific API from the
 * extension's own description. Once ValidateCeId accepts the extension, DescribeCe is called first
 * to learn its cloud provider. The matching listing call then runs, and WriteResult emits the
 * outcome for that extension ID.
 */
using System.Collections.Generic;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;
using Status = Galtefen.PowerShell.Framework.Status;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.Get, "GallatecCeInstanceType")]
    public class GetCeInstanceTypes : CeOperation
    {
        protected override void ProcessRecord()
        {
            if (ValidateCeId(AuditMessages.AuditGetInstanceTypes))
            {
                var ceId = CloudExtensionDescription.CloudExtensionId;
                var mgmtResultforDetails = MgmtApi.DescribeCe(ceId);
                // A failed describe leaves no provider to branch on, so the error is reported and
                // no listing is attempted.
                if (Status.Failure.Equals(mgmtResultforDetails.ResultStatus))
                {
                    WriteError(RebuildErrorRecord(mgmtResultforDetails.ErrorInfo));
                    return;
                }
                // Aws and Azure each have their own call; every other provider value falls through
                // to the GCP machine-type listing.
                MgmtResult<IList<InstanceType>> mgmtResult = 
                    (mgmtResultforDetails.Response.StateInfo.CloudProvider == CloudProvider.Aws) ?
                     MgmtApi.GetAwsCeInstanceTypes(ceId) :
                       ((mgmtResultforDetails.Response.StateInfo.CloudProvider == CloudProvider.Azure) ? MgmtApi.GetAzureVmSizes(ceId) : MgmtApi.GetGcpMachineTypes(ceId));

                    this.WriteResult(mgmtResult, ceId);
            }
        }
    }
}
