/*
 * Runs an offline migration of a VM to a cloud target by overriding two hooks of
 * InvokeGallatecMigration: dynamic-parameter creation and the per-VM migration call. The
 * RunInCloudBaseParameters object handed to PowerShell for binding is the same state
 * FullMigrateSingleVm later reads, so binding must come before any migration call.
 */
using System;
using System.Management.Automation;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;
using Galtefen.PowerShell.Framework.DynamicParameters;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    [Cmdlet(VerbsLifecycle.Invoke, PublicConst.NounNameOfflineMigration)]
    public class InvokeGallatecOfflineMigration : InvokeGallatecMigration
    {
        /// <summary>
        /// The offline-migration parameters are built here, so _runInCloudContext is null until
        /// PowerShell asks for dynamic parameters.
        /// </summary>
        public override object GetDynamicParameters()
        {
            // A new object replaces the field on each call, so values bound in an earlier
            // dynamic-parameter pass do not carry over.
            _runInCloudContext = new RunInCloudBaseParameters();
            return _runInCloudContext;
        }

        protected override string OperationName { get { return "Invoke-GallatecOfflineMigration"; } }
        
        /// <summary>
        /// Only GCP targets are handled. Any other provider on the cloud extension throws instead
        /// of starting a migration.
        /// </summary>
        protected override MgmtResult<TaskId> FullMigrateSingleVm(string vmId, TargetStorageSpec storageSpec, string userSubnetId, string selectedEdgeNode, bool writeback)
        {
            switch (_runInCloudContext.CloudExtension.CloudProvider)
            {
                case CloudProvider.Gcp:
                    // Besides vmId, userSubnetId, selectedEdgeNode and storageSpec, every argument
                    // comes from the bound dynamic parameters. The UseEphemeralExternalIp switch
                    // is passed as IsPresent, which is true only when the switch was given.
                    return MgmtApi.OfflineMigrationGcp(vmId, _runInCloudContext.CloudExtension.CloudExtensionId,
                        _runInCloudContext.InstanceType, _runInCloudContext.NetworkTags, userSubnetId,
                        _runInCloudContext.StaticAddress, selectedEdgeNode, storageSpec,
                        _runInCloudContext.TargetInstanceName, _runInCloudContext.CloudDetailsName,
                        _runInCloudContext.ProjectId, _runInCloudContext.ServiceAccountId,
                        _runInCloudContext.UseEphemeralExternalIp.IsPresent,
                        _runInCloudContext.PublicIp,
                        _runInCloudContext.OsLicenseType,
                        _runInCloudContext.featureFlags);
                default:
                    throw new ArgumentException("Unknown cloud provider: " + _runInCloudContext.CloudExtension.CloudProvider);
            }
        }
    }
}
