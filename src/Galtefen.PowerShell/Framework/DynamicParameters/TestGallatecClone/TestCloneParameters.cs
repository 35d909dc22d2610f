/*
 * Reuses the pricing-model cloud parameters unchanged, without the storage policy option.
 */
using Galtefen.PowerShell.Framework.DynamicParameters.MoveGallatecVm;

namespace Galtefen.PowerShell.Framework.DynamicParameters.TestGallatecClone
{
    internal class TestCloneParameters : RunInCloudWithPricingModelParameters
    {
    }
}
