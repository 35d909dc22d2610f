/*
 * Helpers that read model values. One maps a cloud VM info object to its provider by its runtime
 * type, and the others test a nullable task state for being final or succeeded.
 */
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.ModelHelper
{
    public static class EnumUtils
    {
        /// <summary>
        /// The checks use is, so a subclass of AwsInstanceInfo also maps to Aws; a null argument or
        /// any other class throws ArgumentException.
        /// </summary>
        public static CloudProvider ToCloudProvider(CloudVmInfo vmDescriptionBase)
        {
            if (vmDescriptionBase is AwsInstanceInfo)
            {
                return CloudProvider.Aws;
            }

            if (vmDescriptionBase is AzureVmInfo)
            {
                return CloudProvider.Azure;
            }

            if (vmDescriptionBase is GcpVmInfo)
            {
                return CloudProvider.Gcp;
            }

            throw new System.ArgumentException("Failed to find Cloud provider for: " + vmDescriptionBase);
        }

        /// <summary>
        /// Succeeded, Failed and Cancelled are final; null and every other state count as still
        /// running.
        /// </summary>
        public static bool IsFinalState(this TaskState? taskState)
        {
            return TaskState.Succeeded.Equals(taskState) ||
                   TaskState.Failed.Equals(taskState) ||
                   TaskState.Cancelled.Equals(taskState);
        }

        public static bool IsFinishedSuccessfully(this TaskState? taskState)
        {
            // A null state yields false, because the boxed null never equals Succeeded.
            return TaskState.Succeeded.Equals(taskState);
        }

    }
}
