using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.ModelHelper
{
    public class EnumUtils
    {
        /// <summary>
        /// Derives the provider from the runtime type of the cloud info; an unknown or null value
        /// throws.
        /// </summary>
        public static CloudProvider ToCloudProvider(CloudVmInfo vmDescriptionBase)
        {
            if (vmDescriptionBase is AwsInstanceInfo)
            {
                return CloudProvider.AWS;
            }

            if (vmDescriptionBase is AzureVmInfo)
            {
                return CloudProvider.AZURE;
            }

            if (vmDescriptionBase is GcpVmInfo)
            {
                return CloudProvider.GCP;
            }

            throw new System.ArgumentException("Failed to find Cloud provider for: " + vmDescriptionBase);
        }

        /// <summary>
        /// Completed, Failed and Cancelled are final; null and every other state count as still
        /// running.
        /// </summary>
        public static bool IsFinalState(TaskState? taskState)
        {
            return TaskState.Completed.Equals(taskState) ||
                   TaskState.Failed.Equals(taskState) ||
                   TaskState.Cancelled.Equals(taskState);
        }

        public static bool IsFinishedSuccessfully(TaskState? taskState)
        {
            return TaskState.Completed.Equals(taskState);
        }

    }
}
