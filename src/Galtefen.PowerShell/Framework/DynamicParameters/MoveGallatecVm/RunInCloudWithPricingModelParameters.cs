/*
 * Extends the base cloud parameters with optional pricing settings: a pricing model limited to one
 * value, a maximum price and a duration. Nullable types let omitted values stay null.
 */
using System.Management.Automation;

namespace Galtefen.PowerShell.Framework.DynamicParameters.MoveGallatecVm
{
    public class RunInCloudWithPricingModelParameters : RunInCloudBaseParameters
    {
        public const string OnDemand = "OnDemand";

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudPricingModelType"), ValidateSet(OnDemand, IgnoreCase = true)]
        public string PricingModelType { get; set; }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudMaxPrice")]
        public double? MaxPriceUSD { get; set; }

        /// <summary>
        /// Binding rejects values outside 1 to 6 inclusive, so 7 fails while 6 is accepted.
        /// </summary>
        [ValidateRange(1, 6)]
        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "runInCloudDefinedDuration")]
        public int? DefinedDurationHours { get; set; }
    }
}
