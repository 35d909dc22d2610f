/*
 * Recommendation wrapper for GCP that adds nothing, passing the VM, recommended GCP instance, type
 * and VM info straight to the base constructor.
 */
using Galtefen.PowerShell.Generated.Model;


namespace Galtefen.PowerShell.ModelHelper
{
    public class VmRecommendationDescriptionWrapperGcp : VmRecommendationDescriptionWrapper
    {
        public VmRecommendationDescriptionWrapperGcp(VmDescriptionWrapper vm, RecommendedGcpInstance recommendedInstance, RecommendationType type, object vmInfo) :
            base(vm, recommendedInstance, type, vmInfo)
        {
        }
    }
}
