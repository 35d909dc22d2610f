// Part of the management server's stand-in: the cloud extensions, R02-R16.
using System.Text.RegularExpressions;
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    public static class CeRoutes
    {
        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            api.MapGet("/cloudextensions", () => Json.Ok(state.Data.CloudExtensions));

            api.MapGet("/cloudextensions/{ce}", (HttpContext context, string ce) =>
            {
                var found = state.FindCe(ce);
                return found == null ? NotFound(context, ce) : Json.Ok(found);
            });

            // Creates a GCP CE from the request; it is Active at once, as its task ends at once.
            api.MapPost("/cloudextensions", async (HttpContext context) =>
            {
                var request = await Json.ReadBody<CreateCloudExtensionRequest>(context.Request) as CreateGcpCloudExtensionRequest;
                var error = CheckNewCe(state, request);
                if (error != null)
                {
                    return Json.Error(context, 400, error);
                }
                var number = state.Data.CloudExtensions.Select(c => int.TryParse(Regex.Match(c.StateInfo.Id.Value, @"\d+$").Value, out var n) ? n : 0).DefaultIfEmpty().Max() + 1;
                var zone = request.PrimaryFrontendZone ?? "";
                var ce = new CloudExtensionDescription
                {
                    StateInfo = new CloudExtensionStateDescription
                    {
                        CloudProvider = CloudProvider.Gcp, State = CloudExtensionState.Active, Id = new CloudExtensionId { Value = "ce-" + number },
                        Name = request.Name, HealthChecks = new List<HealthCheckResultDetails>(), LastTimeSeenActive = DateTime.UtcNow
                    },
                    OnPremInfo = new OriginDescription { EntityId = request.DataCenterId ?? state.Data.Datacenters.First() },
                    CloudInfo = new GcpCloudExtension
                    {
                        Size = request.CeSize, LicenseType = request.LicenseType, Proxy = request.Proxy,
                        Region = zone.Contains('-') ? zone.Substring(0, zone.LastIndexOf('-')) : zone,
                        WorkloadDefaultSubnetId = request.WorkloadDefaultSubnetId, InfraProjectId = request.InfraProjectId,
                        DefaultInstanceProjectId = request.DefaultInstanceProjectId, DefaultInstanceServiceAccountId = request.DefaultInstanceServiceAccountId,
                        CloudEdgeServiceAccountId = request.CloudEdgeServiceAccountId,
                        InfraNetworkTags = request.InfraNetworkTags, WorkloadDefaultNetworkTags = request.WorkloadDefaultNetworkTags
                    }
                };
                ce.StateInfo.CurrentTask = state.RunTask(context, TaskType.CreateCloudExtension, new CloudExtensionId { Value = ce.StateInfo.Id.Value }, () =>
                {
                    state.Data.CloudExtensions.Add(ce);
                    return null;
                });
                return Json.Ok(ce.StateInfo.CurrentTask);
            });

            Operation(api, state, "operations/start", TaskType.StartCloudExtension, ce => Change(ce, CloudExtensionState.Stopped, CloudExtensionState.Active));
            Operation(api, state, "operations/stop", TaskType.StopCloudExtension, ce => Change(ce, CloudExtensionState.Active, CloudExtensionState.Stopped));
            Operation(api, state, "operations/repair", TaskType.RepairCloudExtension, ce => Change(ce, null, CloudExtensionState.Active));
            Operation(api, state, "operations/upgrade", TaskType.UpgradeCloudExtension, ce => Change(ce, CloudExtensionState.Active, CloudExtensionState.Active));

            // A CE that VMs still run on cannot be deleted.
            api.MapDelete("/cloudextensions/{ce}", (HttpContext context, string ce) => Run(context, state, ce, TaskType.DeleteCloudExtension, found =>
            {
                var vms = state.Data.Vms.Where(vm => string.Equals(vm.StateInfo?.CloudExtension?.Value, found.StateInfo.Id.Value, StringComparison.OrdinalIgnoreCase)).ToList();
                if (vms.Any())
                {
                    return "Cloud extension " + found.StateInfo.Id.Value + " still serves " + string.Join(", ", vms.Select(vm => vm.Origin.EntityId));
                }
                state.Data.CloudExtensions.Remove(found);
                return null;
            }));

            // Tag lists that are given replace the CE's; network tags exist on GCP CEs only.
            api.MapPost("/cloudextensions/{ce}/operations/reconfigure", async (HttpContext context, string ce) =>
            {
                var request = await Json.ReadBody<ReconfigureCloudExtensionRequest>(context.Request) ?? new ReconfigureCloudExtensionRequest();
                return Run(context, state, ce, TaskType.ReconfigureCloudExtension, found =>
                {
                    if (found.CloudInfo is not GcpCloudExtension gcp)
                    {
                        return request.InfraNetworkTags == null && request.WorkloadDefaultNetworkTags == null ? null : "Network tags apply to GCP cloud extensions only";
                    }
                    gcp.InfraNetworkTags = request.InfraNetworkTags ?? gcp.InfraNetworkTags;
                    gcp.WorkloadDefaultNetworkTags = request.WorkloadDefaultNetworkTags ?? gcp.WorkloadDefaultNetworkTags;
                    return null;
                });
            });

            Lookup(api, state, "subnets", data => data.Subnets);
            Lookup(api, state, "securitygroups", data => data.SecurityGroups);
            Lookup(api, state, "cloud/azure/resourcegroups", data => data.ResourceGroups);
            Lookup(api, state, "cloud/aws/instancetypes", data => data.InstanceTypes);
            Lookup(api, state, "cloud/azure/vmsizes", data => data.InstanceTypes);
            Lookup(api, state, "cloud/gcp/machinetypes", data => data.InstanceTypes);
        }

        private static IResult NotFound(HttpContext context, string ce)
        {
            return Json.Error(context, 404, "Cloud extension " + ce + " was not found");
        }

        /// <summary>
        /// Why the server refuses the request, or null: a new name in a known datacenter, on known GCP subnets.
        /// </summary>
        private static string CheckNewCe(ManagerState state, CreateGcpCloudExtensionRequest request)
        {
            if (request == null)
            {
                return "The body must be a CreateGcpCloudExtensionRequest";
            }
            if (state.Data.CloudExtensions.Any(c => c.StateInfo.Name == request.Name))
            {
                return "A cloud extension named " + request.Name + " already exists";
            }
            if (request.DataCenterId != null && !state.Data.Datacenters.Contains(request.DataCenterId, StringComparer.OrdinalIgnoreCase))
            {
                return "Datacenter " + request.DataCenterId + " was not found";
            }
            var known = state.Data.Subnets.GetValueOrDefault(CloudProvider.Gcp, new List<Subnet>()).Select(s => s.Id).ToList();
            var unknown = new[] { request.WorkloadDefaultSubnetId, request.PrimaryFrontendSubnetId, request.SecondaryFrontendSubnetId }.FirstOrDefault(s => !known.Contains(s));
            return unknown == null ? null : "Subnet " + unknown + " is not a GCP subnet (" + string.Join(", ", known) + ")";
        }

        /// <summary>
        /// Moves the CE from one state (null: any) to another, or tells why its state does not allow it.
        /// </summary>
        private static string Change(CloudExtensionDescription ce, CloudExtensionState? from, CloudExtensionState to)
        {
            if (from != null && ce.StateInfo.State != from)
            {
                return "Cloud extension " + ce.StateInfo.Id.Value + " is " + ce.StateInfo.State + ", not " + from;
            }
            ce.StateInfo.State = to;
            return null;
        }

        private static void Operation(RouteGroupBuilder api, ManagerState state, string path, TaskType type, Func<CloudExtensionDescription, string> effect)
        {
            api.MapPost("/cloudextensions/{ce}/" + path, (HttpContext context, string ce) => Run(context, state, ce, type, effect));
        }

        /// <summary>
        /// Runs an operation on a known CE as a task, which becomes the CE's current task.
        /// </summary>
        private static IResult Run(HttpContext context, ManagerState state, string ce, TaskType type, Func<CloudExtensionDescription, string> effect)
        {
            var found = state.FindCe(ce);
            if (found == null)
            {
                return NotFound(context, ce);
            }
            found.StateInfo.CurrentTask = state.RunTask(context, type, new CloudExtensionId { Value = found.StateInfo.Id.Value }, () => effect(found));
            return Json.Ok(found.StateInfo.CurrentTask);
        }

        /// <summary>
        /// The seed's list of the CE's provider.
        /// </summary>
        private static void Lookup<T>(RouteGroupBuilder api, ManagerState state, string path, Func<SeedData, Dictionary<CloudProvider, List<T>>> lists)
        {
            api.MapGet("/cloudextensions/{ce}/" + path, (HttpContext context, string ce) =>
            {
                var found = state.FindCe(ce);
                return found == null ? NotFound(context, ce) : Json.Ok(lists(state.Data).GetValueOrDefault(found.StateInfo.CloudProvider.Value, new List<T>()));
            });
        }
    }
}
