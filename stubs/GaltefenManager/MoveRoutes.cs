// Part of the management server's stand-in: moves, clones and migrations, R17-R20, R27, R34, R35.
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    public static class MoveRoutes
    {
        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            // The body names the VM by origin (or managed) id; the task's entity is its origin id.
            foreach (var (operation, type) in new[] { ("moveVm", TaskType.RunVmInCloud), ("cloneVm", TaskType.TestClone),
                         ("fullMigrateVm", TaskType.FullMigration), ("offlineMigrateVm", TaskType.OfflineMigration) })
            {
                api.MapPost("/cloudextensions/{ce}/operations/" + operation, async (HttpContext context, string ce) =>
                {
                    var request = await Json.ReadBody<MoveToCloudRequest>(context.Request);
                    var found = state.FindCe(ce);
                    var vm = state.FindVm(request?.SourceVmId ?? "");
                    if (found == null || vm == null)
                    {
                        return Json.Error(context, 404, found == null ? "Cloud extension " + ce + " was not found" : "VM " + request?.SourceVmId + " was not found");
                    }
                    var task = state.RunTask(context, type, VmIdOf(vm), () => state.MoveToCloud(vm, found, request, type));
                    if (request.TargetStorageSpec is GcpTargetStorageSpec spec)
                    {
                        state.FindTask(task.Value).AdditionalInfo = new StringToObjectMap { ["targetDiskType"] = spec.DiskType.ToString() };
                    }
                    return Json.Ok(task);
                });
            }

            VmRoutes.Operation(api, state, "migrate", force => TaskType.MigrateToCloud, (vm, body, force) =>
            {
                if (vm.StateInfo.State != ManagedVmState.InCloudExtension || vm.StateInfo.RunMode != RunMode.Normal)
                    return "VM " + vm.Origin.EntityId + " does not run in the cloud";
                if (vm.StateInfo.MigrationState != MigrationState.CacheOnDemand && vm.StateInfo.MigrationState != MigrationState.Paused)
                    return "VM " + vm.Origin.EntityId + " cannot start a storage migration while " + vm.StateInfo.MigrationState;
                vm.StateInfo.MigrationState = MigrationState.Migrating;
                return null;
            });

            // A migration in progress returns only with force; a test clone is removed, not returned.
            VmRoutes.Operation(api, state, "return", force => force ? TaskType.ForceMoveToOrigin : TaskType.RunVmOnPrem, (vm, body, force) =>
            {
                if (vm.StateInfo.State != ManagedVmState.InCloudExtension || vm.StateInfo.RunMode == RunMode.TestClone)
                    return "VM " + vm.Origin.EntityId + " does not run in the cloud";
                if (vm.StateInfo.MigrationState == MigrationState.Migrating && !force)
                    return "VM " + vm.Origin.EntityId + " is migrating; only a forced return is allowed";
                ToOrigin(vm, MigrationState.MovedBack);
                return null;
            });

            VmRoutes.Operation(api, state, "deleteclone", force => TaskType.DeleteClone, (vm, body, force) =>
            {
                if (vm.StateInfo.RunMode != RunMode.TestClone)
                    return "VM " + vm.Origin.EntityId + " has no test clone";
                ToOrigin(vm, MigrationState.None);
                return null;
            });
        }

        private static VmId VmIdOf(ManagedVmDescription vm) => new VmId { Value = vm.Origin.EntityId };

        private static void ToOrigin(ManagedVmDescription vm, MigrationState migrationState)
        {
            vm.Target = null;
            vm.StateInfo = new VmInstanceStateDescription
            {
                Id = vm.StateInfo.Id, ActiveTasks = new List<TaskId>(), State = ManagedVmState.Unmanaged, MigrationState = migrationState
            };
        }
    }

    public partial class ManagerState
    {
        /// <summary>
        /// Moves, clones or migrates an on-prem VM through a GCP cloud extension: the VM becomes
        /// managed on that CE with a GcpVmInfo target built from the request. A full migration may
        /// also start on a VM that already runs in the cloud on that CE.
        /// </summary>
        public string MoveToCloud(ManagedVmDescription vm, CloudExtensionDescription ce, MoveToCloudRequest request, TaskType type)
        {
            var info = vm.StateInfo;
            var ceId = ce.StateInfo.Id.Value;
            if (ce.StateInfo.CloudProvider != CloudProvider.Gcp || ce.StateInfo.State != CloudExtensionState.Active)
                return "Cloud extension " + ceId + " is not an active GCP cloud extension";
            var migratingInCloud = type == TaskType.FullMigration && info.State == ManagedVmState.InCloudExtension
                                   && info.RunMode == RunMode.Normal && string.Equals(info.CloudExtension?.Value, ceId, StringComparison.OrdinalIgnoreCase);
            if (info.State != ManagedVmState.Unmanaged && !migratingInCloud)
                return "VM " + vm.Origin.EntityId + " is already managed (" + info.State + ", run mode " + info.RunMode + ")";
            var gcp = request as MoveToGCPRequest;
            vm.Origin.CloudDetailsName = request.CloudDetailsName;
            vm.Target = new GcpVmInfo
            {
                Id = request.TargetInstanceName ?? "gcp-" + vm.Origin.EntityId,
                PowerState = PowerState.Running,
                PrivateIpAddress = request.StaticAddress,
                PublicIpAddress = gcp?.PublicIp,
                SubnetId = request.SubnetId,
                InstanceType = Data.InstanceTypes[CloudProvider.Gcp].FirstOrDefault(t => t.Name == request.InstanceType) ?? new InstanceType { Name = request.InstanceType },
                NetworkTags = gcp?.NetworkTags ?? (ce.CloudInfo as GcpCloudExtension)?.WorkloadDefaultNetworkTags,
                ErrorDetails = new StringToObjectMap()
            };
            vm.StateInfo = new VmInstanceStateDescription
            {
                Id = info.Id,
                ActiveTasks = new List<TaskId>(),
                State = ManagedVmState.InCloudExtension,
                CloudExtension = new CloudExtensionId { Value = ceId },
                RunMode = request.RunMode,
                PreferredEdgeNode = request.EdgeNode,
                StoragePolicy = request.StoragePolicy,
                MigrationState = type == TaskType.FullMigration || type == TaskType.OfflineMigration ? MigrationState.Migrating : MigrationState.CacheOnDemand
            };
            return null;
        }
    }
}
