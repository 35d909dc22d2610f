/*
 * Turns recommendation results into flat objects for output. VmDescriptionWrapper adds the
 * VirtualMachine prefix to VM ids. The abstract base copies CPU, memory, cost and instance name
 * from a RecommendedInstance. The provider subclasses pass their own instance type up, and only
 * Azure adds a field.
 */
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.ModelHelper
{
    public class VmDescriptionWrapper
    {
        public string Id;

        /// <summary>
        /// Formatting a recommendation prints this, so the shown VM is the prefixed id.
        /// </summary>
        public VmDescriptionWrapper(string id)
        {
            // Only ids that StringUtils.IsVcVmId accepts get the prefix; other ids and null are
            // kept unchanged.
            Id = id != null && Galtefen.PowerShell.Utils.StringUtils.IsVcVmId(id) ?
                PublicConst.VirtualMachine + id : id;
        }

       

        public override string ToString()
        {
            return Id;
        }
    }

    /// <summary>
    /// Common recommendation fields copied from the recommended instance; vmInfo must not be null
    /// because its text becomes the Reason.
    /// </summary>
    public abstract class VmRecommendationDescriptionWrapper
    {
        public VmDescriptionWrapper Vm;

        public RecommendationType RecommendationType;

        public string InstanceName;

        public int? CpuCount;

        public double? MemoryGB;

        public double? HourlyCost;

        public string Reason;

        /// <summary>
        /// recommendedInstance must also be non-null, because its fields are read without a check.
        /// </summary>
        public VmRecommendationDescriptionWrapper(VmDescriptionWrapper vm, RecommendedInstance recommendedInstance, RecommendationType type, object vmInfo)
        {
            Vm = vm;
            CpuCount = recommendedInstance.CpuCount;
            HourlyCost = recommendedInstance.HourlyCost;
            InstanceName = recommendedInstance.InstanceName;
            MemoryGB = recommendedInstance.MemoryGB;
            RecommendationType = type;
            Reason = vmInfo.ToString();
        }

        public override string ToString()
        {
            // Null nullable values such as CpuCount or HourlyCost format as empty text, not
            // "null".
            return string.Format("Vm: {0}, RecommendationType: {1}, InstanceName: {2}, CpuCount: {3}, MemoryGb: {4}, HourlyCost: {5}, Reason: {6}",
                Vm,
                RecommendationType, InstanceName, CpuCount, MemoryGB, HourlyCost, Reason);
        }
    }

    public class VmRecommendationDescriptionWrapperAws : VmRecommendationDescriptionWrapper
    {

        /// <summary>
        /// Only narrows the accepted instance type to the AWS one; all copying happens in the base
        /// constructor.
        /// </summary>
        public VmRecommendationDescriptionWrapperAws(VmDescriptionWrapper vm, RecommendedAwsInstance recommendedInstance, RecommendationType type, object vmInfo) : base(vm, recommendedInstance, type, vmInfo)
        {
        }
    }

    public class VmRecommendationDescriptionWrapperAzure : VmRecommendationDescriptionWrapper
    {
        /// <summary>
        /// Stays null when the recommendation does not say.
        /// </summary>
        public bool? SupportsPremiumStorage;

        public VmRecommendationDescriptionWrapperAzure(VmDescriptionWrapper vm, RecommendedAzureInstance recommendedInstance, RecommendationType type, object vmInfo) : base(vm, recommendedInstance, type, vmInfo)
        {
            // Runs after the base constructor, so the common fields are already set when this is
            // copied.
            SupportsPremiumStorage = recommendedInstance.SupportsPremiumStorage;
        }
    }
}
