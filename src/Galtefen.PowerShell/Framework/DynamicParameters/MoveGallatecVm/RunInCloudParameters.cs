/*
 * Adds an optional storage policy parameter to the pricing-model and base cloud parameters,
 * accepting either of two values case-insensitively.
 */
using System.Management.Automation;

namespace Galtefen.PowerShell.Framework.DynamicParameters.MoveGallatecVm
{
    public class RunInCloudParameters : RunInCloudWithPricingModelParameters
    {
        [ValidateSet("Writeback", PublicConst.WriteIsolation, IgnoreCase = true)]
        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudStoragePolicy")]
        public string StoragePolicy { get; set; }
    }
}
