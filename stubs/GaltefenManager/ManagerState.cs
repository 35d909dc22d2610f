// Part of the management server's stand-in: its in-memory state, seeded from the data file.
using Galtefen.PowerShell.Generated.Model;

namespace GaltefenManager
{
    /// <summary>
    /// The shape of seed.json: model objects in the same "_type" form the server writes.
    /// </summary>
    public partial class SeedData
    {
        public List<string> Datacenters { get; set; } = new List<string>();
        public List<ManagedVmDescription> Vms { get; set; } = new List<ManagedVmDescription>();
        public Dictionary<string, VmProvisioningInfo> Provisioning { get; set; } = new Dictionary<string, VmProvisioningInfo>();
        public List<CloudExtensionDescription> CloudExtensions { get; set; } = new List<CloudExtensionDescription>();
        public Dictionary<CloudProvider, List<Subnet>> Subnets { get; set; } = new Dictionary<CloudProvider, List<Subnet>>();
        public Dictionary<CloudProvider, List<SecurityGroup>> SecurityGroups { get; set; } = new Dictionary<CloudProvider, List<SecurityGroup>>();
        public Dictionary<CloudProvider, List<ResourceGroup>> ResourceGroups { get; set; } = new Dictionary<CloudProvider, List<ResourceGroup>>();
        public Dictionary<CloudProvider, List<InstanceType>> InstanceTypes { get; set; } = new Dictionary<CloudProvider, List<InstanceType>>();
        public List<TaskDescription> Tasks { get; set; } = new List<TaskDescription>();
    }

    public partial class ManagerState
    {
        public SeedData Data { get; private set; }

        public static ManagerState Load(string dataFile)
        {
            return new ManagerState { Data = Json.Read<SeedData>(File.ReadAllText(dataFile)) };
        }

        public HealthCheckResultDetails HealthCheck()
        {
            return new HealthCheckResultDetails { Name = HealthCheckName.MgmtHealthCheck, Result = HealthCheckResult.Passed };
        }

        public TaskDescription FindTask(string id)
        {
            return Data.Tasks.FirstOrDefault(t => string.Equals(t.Id.Value, id, StringComparison.OrdinalIgnoreCase));
        }

        public CloudExtensionDescription FindCe(string id)
        {
            return Data.CloudExtensions.FirstOrDefault(c => string.Equals(c.StateInfo.Id.Value, id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Finds a VM by its origin id or its managed id, ignoring case.
        /// </summary>
        public ManagedVmDescription FindVm(string id)
        {
            return Data.Vms.FirstOrDefault(v => string.Equals(v.Origin.EntityId, id, StringComparison.OrdinalIgnoreCase)
                                                || string.Equals(v.StateInfo?.Id?.Value, id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Runs an operation as a task: the effect applies at once and returns null, or returns why
        /// the state does not allow it, and the task ends Succeeded or Failed accordingly.
        /// </summary>
        public TaskId RunTask(HttpContext context, TaskType type, EntityId entity, Func<string> effect)
        {
            var task = new TaskDescription
            {
                Id = new TaskId { Value = "t-" + (Data.Tasks.Count + 1) },
                Entity = entity,
                TaskType = type,
                Username = context.Request.Query["user"].FirstOrDefault(),
                StartTime = DateTime.UtcNow,
                ProgressMessage = new List<string>(),
                SubTasks = new List<TaskId>()
            };
            var error = effect();
            task.State = error == null ? TaskState.Succeeded : TaskState.Failed;
            task.ErrorMessage = error == null ? new List<string>() : new List<string> { error };
            task.Progress = 100;
            task.EndTime = DateTime.UtcNow;
            Data.Tasks.Add(task);
            return task.Id;
        }
    }
}
