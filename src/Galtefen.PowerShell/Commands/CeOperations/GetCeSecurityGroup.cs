/*
 * When ValidateCeId accepts the cloud extension id (given the security-group audit message), asks
 * the management API for that extension's security groups and writes the response, tagged with the
 * same id; otherwise nothing is queried.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;
using Galtefen.PowerShell.Commands.InstanceOperations;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.ModelHelper.CloudExtension;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.Get, "GallatecCeSecurityGroup")]
    public class GetCeSecurityGroup : CeOperation
    {
        protected override void ProcessRecord()
        {
            if (ValidateCeId(AuditMessages.AuditGetCeSecurityGroup))
            {
                WriteResult(
                   MgmtApi.DescribeCeSecurityGroups(
                       CloudExtensionDescription.CloudExtensionId), CloudExtensionDescription.CloudExtensionId);
            }
        }
    }
}
