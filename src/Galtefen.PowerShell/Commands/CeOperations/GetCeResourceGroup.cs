/*
 * Writes the resource groups of each piped cloud extension once its id passes validation; a failed
 * lookup becomes a non-terminating error instead of output.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.Get, "GallatecCeResourceGroup")]
    public class GetCeResourceGroup : CeOperation
    {
        protected override void ProcessRecord()
        {
            if (ValidateCeId(AuditMessages.AuditGetCeSecurityGroup))
            {
                WriteResult(this.MgmtApi.DescribeCeResourceGroups(CloudExtensionDescription.CloudExtensionId), CloudExtensionDescription.CloudExtensionId);
            }
        }
    }
}
