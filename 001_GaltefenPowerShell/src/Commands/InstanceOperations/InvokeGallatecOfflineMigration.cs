using System;
using System.Management.Automation;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;
using Galtefen.PowerShell.Framework.DynamicParameters;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    [Cmdlet(VerbsLifecycle.Invoke, "GallatecOfflineMigration")]
    public class InvokeGallatecOfflineMigration : InvokeGallatecMigration
    {
        /// <summary>
        /// The offline-migration parameters are built here, so runInCloudContext is null until
        /// PowerShell asks for dynamic parameters.
        /// </summary>
        public override object GetDynamicParameters()
        {
            runInCloudContext = new RunInCloudBaseParameters();
            return runInCloudContext;
        }

        protected override string OperationName { get { return "Invoke-GallatecOfflineMigration"; } }
        
        /// <summary>
        /// Only GCP targets are handled. Any other provider on the cloud extension throws instead
        /// of starting a migration.
        /// </summary>
        protected override MgmtResult<TaskId> FullMigrateSingleVm(string vmId, TargetStorageSpec storageSpec, string userSubnetId, string selectedEdgeNode, bool writeback)
        {
            switch (runInCloudContext.CloudExtension.CloudProvider)
            {
                case CloudProvider.Gcp:
                    // UseEphemeralExternalIp is read with .Value, so a null value throws
                    // InvalidOperationException before the API call.
                    return MgmtApi.OfflineMigrationGcp(vmId, runInCloudContext.CloudExtension.CloudExtensionId,
                        runInCloudContext.InstanceType, runInCloudContext.NetworkTags, userSubnetId,
                        runInCloudContext.StaticAddress, selectedEdgeNode, storageSpec,
                        runInCloudContext.TargetInstanceName, runInCloudContext.CloudDetailsName,
                        runInCloudContext.ProjectId, runInCloudContext.ServiceAccountId,
                        runInCloudContext.UseEphemeralExternalIp.Value,
                        runInCloudContext.PublicIp,
                        runInCloudContext.OsLicenseType,
                        runInCloudContext.featureFlags);
                default:
                    throw new ArgumentException("Unknown cloud provider: " + runInCloudContext.CloudExtension.CloudProvider);
            }
        }
    }
}
