// Part of the management server's stand-in: the VMs, R21-R26 and R28-R33.
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    public partial class ManagerState
    {
        /// <summary>
        /// The migration state a VM had before a detach or an OS upgrade, by origin id, for cancel.
        /// </summary>
        public Dictionary<string, MigrationState?> StateBefore { get; } = new Dictionary<string, MigrationState?>(StringComparer.OrdinalIgnoreCase);
    }

    public static class VmRoutes
    {
        private static readonly MigrationState?[] Detaching =
            { MigrationState.PreparingToDetach, MigrationState.ReadyToDetach, MigrationState.Detaching, MigrationState.Detached };

        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            // OriginIdFilter matches origin ids, IdFilter managed ids, no filter every VM;
            // filterManagedVms=True leaves out the VMs that are not managed.
            api.MapPost("/vms", async (HttpContext context) =>
            {
                var request = await Json.ReadBody<PageRequest>(context.Request);
                var managedOnly = bool.TryParse(context.Request.Query["filterManagedVms"], out var flag) && flag;
                var ids = (request?.Filter as OriginIdFilter)?.Ids ?? (request?.Filter as IdFilter)?.Ids;
                var vms = state.Data.Vms.Where(vm => !managedOnly || vm.StateInfo.State != ManagedVmState.Unmanaged);
                if (ids != null)
                {
                    var wanted = new HashSet<string>(ids.Select(id => id.Value), StringComparer.OrdinalIgnoreCase);
                    vms = vms.Where(vm => wanted.Contains(request.Filter is OriginIdFilter ? vm.Origin.EntityId : vm.StateInfo.Id.Value));
                }
                return Json.Ok(new ManagedVmDescriptionPage { Content = vms.ToList() });
            });

            api.MapGet("/vms/{id}", (HttpContext context, string id) =>
            {
                var vm = state.FindVm(id);
                return vm == null ? Json.Error(context, 404, "VM " + id + " was not found") : Json.Ok(vm);
            });

            // Power and reconfigure, R23-R26: they need the VM's cloud instance.
            Operation(api, state, "start", TaskType.StartVm, (vm, body, force) => NoInstance(vm)
                ?? (vm.Target.PowerState == PowerState.Running ? "VM is already running" : Power(vm, PowerState.Running)));
            Operation(api, state, "stop", TaskType.StopVm, (vm, body, force) => NoInstance(vm)
                ?? (vm.Target.PowerState == PowerState.Stopped ? "VM is already stopped" : Power(vm, PowerState.Stopped)));
            Operation(api, state, "reboot", TaskType.RebootVm, (vm, body, force) => NoInstance(vm)
                ?? (vm.Target.PowerState != PowerState.Running ? "VM is not running" : Power(vm, PowerState.Running)));
            Operation(api, state, "reconfigure", TaskType.ReconfigureVm, (vm, body, force) => NoInstance(vm)
                ?? Reconfigure(state, vm, body as ReconfigureVmRequest));

            // The detach workflow, R28-R31: prepare -> ReadyToDetach, detach -> Detached, cleanup
            // (of a detached VM, or with force of one on the way) -> CleanedUp; cancel goes back to
            // the migration state before the prepare.
            Operation(api, state, "preparetodetach", TaskType.PrepareToDetach, (vm, body, force) => NoInstance(vm) ?? Busy(vm)
                ?? (vm.Target is GcpVmInfo && (body as GcpTargetStorageSpec)?.DiskType != null
                    ? Enter(state, vm, MigrationState.ReadyToDetach) : "A GCP disk type is needed for a GCP instance"));
            Operation(api, state, "detach", TaskType.DetachVm, (vm, body, force) => vm.StateInfo.MigrationState != MigrationState.ReadyToDetach
                ? "VM is not ready to detach (migration state " + vm.StateInfo.MigrationState + ")"
                : SetInstanceType(state, vm, (body as DetachVmRequest)?.TargetInstanceType) ?? Set(vm, MigrationState.Detached));
            Operation(api, state, "canceldetach", TaskType.CancelDetach, (vm, body, force) => Detaching.Contains(vm.StateInfo.MigrationState)
                ? Back(state, vm) : "VM has no detach to cancel (migration state " + vm.StateInfo.MigrationState + ")");
            Operation(api, state, "cleanup", TaskType.CleanupVm, (vm, body, force) =>
                vm.StateInfo.MigrationState == MigrationState.Detached || force && Detaching.Contains(vm.StateInfo.MigrationState)
                    ? Set(vm, MigrationState.CleanedUp) : "VM is not detached (migration state " + vm.StateInfo.MigrationState + ")");

            // The OS upgrade, R32-R33: UpgradingOS until cancelled.
            Operation(api, state, "upgradeOS", TaskType.UpgradeOS, (vm, body, force) => NoInstance(vm) ?? Busy(vm)
                ?? Enter(state, vm, MigrationState.UpgradingOS));
            Operation(api, state, "cancelUpgradeOS", TaskType.CancelUpgradeOS, (vm, body, force) => vm.StateInfo.MigrationState == MigrationState.UpgradingOS
                ? Back(state, vm) : "VM has no OS upgrade to cancel (migration state " + vm.StateInfo.MigrationState + ")");
        }

        /// <summary>
        /// POST vms/{gid}/operations/{name}: the effect gets the VM, the request body and the force
        /// flag, and returns null or why the VM's state does not allow it; the reply is its task.
        /// </summary>
        private static void Operation(RouteGroupBuilder api, ManagerState state, string name, TaskType type,
            Func<ManagedVmDescription, object, bool, string> effect)
        {
            Operation(api, state, name, force => type, effect);
        }

        /// <summary>
        /// The same, with a task type that may depend on the force flag.
        /// </summary>
        internal static void Operation(RouteGroupBuilder api, ManagerState state, string name, Func<bool, TaskType> type,
            Func<ManagedVmDescription, object, bool, string> effect)
        {
            api.MapPost("/vms/{gid}/operations/" + name, async (HttpContext context, string gid) =>
            {
                var vm = state.FindVm(gid);
                if (vm == null)
                {
                    return Json.Error(context, 404, "VM " + gid + " was not found");
                }
                var body = await Json.ReadBody<object>(context.Request);
                var force = bool.TryParse(context.Request.Query["force"], out var flag) && flag;
                return Json.Ok(state.RunTask(context, type(force), new VmId { Value = vm.Origin.EntityId }, () => effect(vm, body, force)));
            });
        }

        private static string NoInstance(ManagedVmDescription vm)
        {
            return vm.StateInfo.State != ManagedVmState.InCloudExtension ? "VM is not managed in the cloud"
                : vm.Target == null ? "VM has no cloud instance" : null;
        }

        private static string Busy(ManagedVmDescription vm)
        {
            return Detaching.Contains(vm.StateInfo.MigrationState) || vm.StateInfo.MigrationState == MigrationState.UpgradingOS
                || vm.StateInfo.MigrationState == MigrationState.CleanedUp
                ? "VM is busy (migration state " + vm.StateInfo.MigrationState + ")" : null;
        }

        private static string Power(ManagedVmDescription vm, PowerState power)
        {
            vm.Target.PowerState = power;
            return null;
        }

        private static string Set(ManagedVmDescription vm, MigrationState migration)
        {
            vm.StateInfo.MigrationState = migration;
            return null;
        }

        private static string Enter(ManagerState state, ManagedVmDescription vm, MigrationState migration)
        {
            state.StateBefore[vm.Origin.EntityId] = vm.StateInfo.MigrationState;
            return Set(vm, migration);
        }

        private static string Back(ManagerState state, ManagedVmDescription vm)
        {
            vm.StateInfo.MigrationState = state.StateBefore.GetValueOrDefault(vm.Origin.EntityId, MigrationState.CacheOnDemand);
            return null;
        }

        private static CloudProvider Provider(CloudVmInfo target)
        {
            return target is AwsInstanceInfo ? CloudProvider.Aws : target is AzureVmInfo ? CloudProvider.Azure : CloudProvider.Gcp;
        }

        /// <summary>
        /// A null name keeps the instance type; an unknown one is refused.
        /// </summary>
        private static string SetInstanceType(ManagerState state, ManagedVmDescription vm, string name)
        {
            var type = state.Data.InstanceTypes[Provider(vm.Target)].FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            if (name != null && type == null)
            {
                return "Unknown instance type " + name;
            }
            vm.Target.InstanceType = type ?? vm.Target.InstanceType;
            return null;
        }

        /// <summary>
        /// The request's kind must fit the instance's cloud: network tags for GCP, security groups
        /// (known ones) for AWS and Azure. Everything is checked before anything changes.
        /// </summary>
        private static string Reconfigure(ManagerState state, ManagedVmDescription vm, ReconfigureVmRequest request)
        {
            var provider = Provider(vm.Target);
            if (request == null || (request is GcpReconfigureVmRequest) != (provider == CloudProvider.Gcp))
            {
                return "A reconfigure request for a " + provider + " instance is needed";
            }
            var groupIds = (request as AwsReconfigureVmRequest)?.SecurityGroupIds ?? (request as AzureReconfigureVmRequest)?.SecurityGroupIds;
            var groups = groupIds?.Select(id => state.Data.SecurityGroups[provider].FirstOrDefault(g => g.Id == id)).ToList();
            if (groups != null && groups.Contains(null))
            {
                return "Unknown security group in " + string.Join(",", groupIds);
            }
            var error = SetInstanceType(state, vm, request.InstanceType);
            if (error != null)
            {
                return error;
            }
            vm.StateInfo.StoragePolicy = request.StoragePolicy ?? vm.StateInfo.StoragePolicy;
            switch (vm.Target)
            {
                case GcpVmInfo gcp:
                    gcp.NetworkTags = (request as GcpReconfigureVmRequest).NetworkTags ?? gcp.NetworkTags;
                    break;
                case AwsInstanceInfo aws:
                    aws.SecurityGroups = groups ?? aws.SecurityGroups;
                    break;
                case AzureVmInfo azure:
                    azure.SecurityGroups = groups ?? azure.SecurityGroups;
                    break;
            }
            return null;
        }
    }
}
