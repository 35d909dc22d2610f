/*
 * Lists the subnets of the cloud extension that ValidateCeId accepts and passes the
 * DescribeCeSubnets result, with the extension's ID, to WriteResult; nothing is requested when
 * validation fails.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.Get, "GallatecCeSubnet")]
    public class GetCeSubnet : CeOperation
    {
        protected override void ProcessRecord()
        {
            if (ValidateCeId(AuditMessages.AuditGetCeSubnet))
            {
                var mgmtResult = MgmtApi.DescribeCeSubnets(CloudExtensionDescription.CloudExtensionId);
                this.WriteResult(mgmtResult, CloudExtensionDescription.CloudExtensionId);
            }
        }
    }
}
