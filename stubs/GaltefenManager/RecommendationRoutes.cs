// Part of the management server's stand-in: usage monitoring and instance-size recommendations, R51-R54.
using Galtefen.PowerShell.Generated.Model;
using Newtonsoft.Json.Linq;

namespace GaltefenManager
{
    public partial class SeedData
    {
        /// <summary>Hourly cost of each instance type, by name.</summary>
        public Dictionary<string, double> HourlyCosts { get; set; } = new Dictionary<string, double>();
        /// <summary>Average usage measured by monitoring, by origin id (CPU usage counted in CPUs).</summary>
        public Dictionary<string, VmUsageInfo> Usage { get; set; } = new Dictionary<string, VmUsageInfo>();
        /// <summary>VMs that live in a cloud (instance ids), by the cloud they live in.</summary>
        public Dictionary<CloudProvider, List<VmProvisioningInfo>> CloudSourceVms { get; set; } = new Dictionary<CloudProvider, List<VmProvisioningInfo>>();
    }

    public partial class ManagerState
    {
        /// <summary>Origin ids of the VMs whose usage is monitored, in the order monitoring started.</summary>
        public List<string> Monitored { get; } = new List<string>();
    }

    public static class RecommendationRoutes
    {
        public static void Map(RouteGroupBuilder api, ManagerState state)
        {
            api.MapGet("/recommendations/operations/listMonitoring",
                () => Json.Ok(state.Monitored.Select(id => new MonitoredVm { VmId = id }).ToList()));

            // Both take a JSON array of VM ids (origin or managed); one unknown id fails the whole call.
            // (the return type is spelled out, or the lambda binds as a RequestDelegate and its result is dropped)
            api.MapPost("/recommendations/operations/startMonitoring", Task<IResult> (HttpContext context) => Monitor(context, state, true));
            api.MapPost("/recommendations/operations/stopMonitoring", Task<IResult> (HttpContext context) => Monitor(context, state, false));

            // An on-prem VM gets GCP instance types; a cloud-source VM those of the cloud it lives in.
            // The reply is a plain map keyed by the ids asked for: no "_type" on the map itself.
            api.MapPost("/recommendations", async (HttpContext context) =>
            {
                var request = await Json.ReadBody<InstanceRecommendationsRequest>(context.Request);
                var cloudRequest = request as CloudSourceVmInstanceRecommendationRequest;
                var reply = new JObject();
                foreach (var id in cloudRequest?.InstanceIds ?? new List<string> { (request as VSphereSourceVmInstanceRecommendationsRequest)?.VmId })
                {
                    var origin = cloudRequest == null ? state.FindVm(id)?.Origin.EntityId : null;
                    var source = cloudRequest == null ? default : state.Data.CloudSourceVms
                        .SelectMany(p => p.Value.Select(vm => (cloud: p.Key, vm)))
                        .FirstOrDefault(p => string.Equals(p.vm.VmId, id, StringComparison.OrdinalIgnoreCase));
                    var provisioning = source.vm ?? (origin == null ? null : state.Data.Provisioning.GetValueOrDefault(origin));
                    if (provisioning == null)
                    {
                        return Json.Error(context, 404, "VM " + id + " was not found");
                    }
                    var recommendations = Recommend(state, source.vm == null ? CloudProvider.Gcp : source.cloud, provisioning,
                        origin == null ? null : state.Data.Usage.GetValueOrDefault(origin));
                    reply[id] = JObject.Parse(Json.Write(recommendations));
                }
                return Results.Text(reply.ToString(), "application/json");
            });
        }

        private static async Task<IResult> Monitor(HttpContext context, ManagerState state, bool start)
        {
            var vms = (await Json.ReadBody<List<string>>(context.Request) ?? new List<string>()).Select(id => (id, vm: state.FindVm(id))).ToList();
            var unknown = vms.FirstOrDefault(v => v.vm == null);
            if (unknown.id != null)
            {
                return Json.Error(context, 404, "VM " + unknown.id + " was not found");
            }
            foreach (var origin in vms.Select(v => v.vm.Origin.EntityId))
            {
                state.Monitored.Remove(origin);
                if (start)
                {
                    state.Monitored.Add(origin);
                }
            }
            return Results.Ok();
        }

        /// <summary>
        /// Performance-optimized: the instance types whose CPU and memory cover the VM's; cost-optimized
        /// (only with usage): those that cover its average usage. Cheapest first.
        /// </summary>
        private static InstanceRecommendations Recommend(ManagerState state, CloudProvider cloud, VmProvisioningInfo vm, VmUsageInfo usage)
        {
            List<RecommendedInstance> Covering(double cpu, double memory) => state.Data.InstanceTypes[cloud]
                .Where(t => t.CpuCount >= cpu && t.MemoryGB >= memory)
                .Select(t => Instance(cloud, t, state.Data.HourlyCosts.TryGetValue(t.Name, out var cost) ? cost : null))
                .OrderBy(i => i.HourlyCost ?? double.MaxValue).ToList();

            return new InstanceRecommendations
            {
                PerformanceOptimized = new PerformanceOptimizedInstanceRecommendations
                {
                    RecommendedInstances = Covering(vm.CpuCount ?? 0, vm.MemorySizeGB ?? 0),
                    VmProvisioningInfo = vm
                },
                CostOptimized = usage == null ? null : new CostOptimizedInstanceRecommendations
                {
                    RecommendedInstances = Covering(usage.AverageCpuUsage ?? 0, usage.AverageMemoryUsageGB ?? 0),
                    VmUsageInfo = usage
                }
            };
        }

        private static RecommendedInstance Instance(CloudProvider cloud, InstanceType type, double? cost)
        {
            RecommendedInstance instance = cloud == CloudProvider.Aws ? new RecommendedAwsInstance()
                : cloud == CloudProvider.Azure ? new RecommendedAzureInstance() : new RecommendedGcpInstance();
            instance.InstanceName = type.Name;
            instance.CpuCount = type.CpuCount;
            instance.MemoryGB = type.MemoryGB;
            instance.HourlyCost = cost;
            return instance;
        }
    }
}
