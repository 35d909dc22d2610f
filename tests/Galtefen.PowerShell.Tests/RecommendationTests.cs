/*
 * Exercises the VM monitoring and size recommendation cmdlets through one PowerShell session held
 * by a ManagerFixture. xUnit creates that fixture once and shares it across every test in the
 * class, so state such as which VMs are monitored, or the server's password, carries from one test
 * to the next. Each test runs a script with manager.Run and inspects the PSObjects it returns.
 * Where a script is expected to fail, the test uses the error record that manager.SingleError
 * returns for that script and an expected error id.
 */
using System.Management.Automation;
using Galtefen.PowerShell.ModelHelper;
using Xunit;

namespace Galtefen.PowerShell.Tests
{
    public class RecommendationTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture manager;

        public RecommendationTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        private List<string> MonitoredIds()
        {
            // Reads the Id property of each VM the server lists as monitored and casts it to
            // string. It is called afresh for each assertion, so every check sees the server's
            // state at that moment.
            return manager.Run("Get-GallatecMonitoredVm").Select(vm => (string)vm.Properties["Id"].Value).ToList();
        }

        [Fact]
        public void StartMonitorVmMonitorsEachVm()
        {
            // An empty result shows the cmdlet writes nothing when it succeeds. The bare id vm-1
            // and the prefixed VirtualMachine-vm-2 are both accepted, and both end up listed in
            // the VirtualMachine- form.
            Assert.Empty(manager.Run("Start-GallatecMonitorVm -Id vm-1,VirtualMachine-vm-2"));
            Assert.Contains("VirtualMachine-vm-1", MonitoredIds());
            Assert.Contains("VirtualMachine-vm-2", MonitoredIds());
        }

        [Fact]
        public void StopMonitorVmLeavesTheOthers()
        {
            manager.Run("Start-GallatecMonitorVm -Id vm-3,vm-4");
            // Stopping vm-4 must leave vm-3, which was started in the same earlier call, still
            // monitored.
            Assert.Empty(manager.Run("Stop-GallatecMonitorVm -Id vm-4"));
            Assert.Contains("VirtualMachine-vm-3", MonitoredIds());
            Assert.DoesNotContain("VirtualMachine-vm-4", MonitoredIds());
        }

        [Fact]
        public void GetMonitoredVmDescribesTheVm()
        {
            manager.Run("Start-GallatecMonitorVm -Id mv-5");
            var vm = Assert.Single(manager.Run("Get-GallatecMonitoredVm | Where-Object Id -eq VirtualMachine-vm-5"));
            Assert.Equal("mv-5", vm.Properties["GallatecId"].Value.ToString());
            Assert.Equal("Unmanaged", vm.Properties["State"].Value.ToString());

            // A failed listing is reported as the server's error.
            manager.Server.Configuration["Manager:Password"] = "changed";
            // The password change made just above is undone in finally. The fixture is shared, so
            // every later test in the class needs the server to accept the stored password again.
            try
            {
                manager.SingleError("Get-GallatecMonitoredVm", "BadUsernameOrPassword");
            }
            finally
            {
                manager.Server.Configuration["Manager:Password"] = ManagerFixture.Password;
            }
        }

        [Fact]
        public void VmSizeRecommendationGivesBothTypesPerVm()
        {
            // Each output's BaseObject is cast to the base wrapper type, so an object of any other
            // type throws InvalidCastException here. The next line then requires the GCP subtype
            // for every recommendation written for these vm- ids.
            var recommendations = manager.Run("Get-GallatecVmSizeRecommendation -Id vm-1,vm-2 -Project p -Zone z")
                .Select(r => (VmRecommendationDescriptionWrapper)r.BaseObject).ToList();
            Assert.All(recommendations, r => Assert.IsType<VmRecommendationDescriptionWrapperGcp>(r));
            // Local lookup by VM and recommendation type. It prefixes the bare id with
            // VirtualMachine- to match the wrapper's Vm.Id. Enumerable.First throws if no such
            // pair was written, so a type missing for a VM fails the test.
            VmRecommendationDescriptionWrapper First(string vm, RecommendationType type) =>
                recommendations.First(r => r.Vm.Id == "VirtualMachine-" + vm && r.RecommendationType == type);

            var performance = First("vm-1", RecommendationType.PerformanceOptimized);
            // The tuple checks instance name, CPU count, memory and hourly cost in one assertion;
            // the doubles 7.5 and 0.095 are compared exactly.
            Assert.Equal(("n1-standard-2", 2, 7.5, 0.095), (performance.InstanceName, performance.CpuCount, performance.MemoryGB, performance.HourlyCost));
            // A performance recommendation gives the VM's provisioning info as its reason, while
            // the cost one below gives usage info.
            Assert.StartsWith("VmProvisioningInfo: [VmId: vm-1", performance.Reason);
            var cost = First("vm-1", RecommendationType.CostOptimized);
            Assert.Equal("n1-standard-1", cost.InstanceName);
            Assert.StartsWith("VmUsageInfo: [AverageCpuUsage: 0.6", cost.Reason);
            Assert.Equal("n1-standard-4", First("vm-2", RecommendationType.PerformanceOptimized).InstanceName);
            Assert.Equal("n1-standard-2", First("vm-2", RecommendationType.CostOptimized).InstanceName);
        }

        [Fact]
        public void VmSizeRecommendationForCloudSourceVmsUsesTheirCloud()
        {
            // Arguments are positional in the order Id, Project, Zone and CloudDetailsName,
            // matching the named form in the theory below. Here the ids are i-0a1b2c3d and
            // azure-app-1, the project is p, the zone is z and the cloud details are aws-details.
            var recommendations = manager.Run("Get-GallatecVmSizeRecommendation i-0a1b2c3d,azure-app-1 p z aws-details")
                .Select(r => (VmRecommendationDescriptionWrapper)r.BaseObject).ToList();
            Assert.All(recommendations, r => Assert.Equal(RecommendationType.PerformanceOptimized, r.RecommendationType));
            // Ids not of the vm- form keep their given text as Vm.Id. The wrapper subtype follows
            // the VM: the i- id yields the AWS wrapper and azure-app-1 the Azure one, both
            // performance-optimized.
            var aws = Assert.IsType<VmRecommendationDescriptionWrapperAws>(recommendations.First(r => r.Vm.Id == "i-0a1b2c3d"));
            Assert.Equal(("m5.large", 0.096), (aws.InstanceName, aws.HourlyCost));
            var azure = Assert.IsType<VmRecommendationDescriptionWrapperAzure>(recommendations.First(r => r.Vm.Id == "azure-app-1"));
            Assert.Equal("Standard_D4s_v3", azure.InstanceName);
        }

        [Fact]
        public void EmptyIdWritesInvalidVmId()
        {
            // An empty id array is refused as BadInput, with the message text the fixture gives
            // for the InvalidVmId key.
            var error = manager.SingleError("Start-GallatecMonitorVm -Id @()", "BadInput");
            Assert.Equal(ManagerFixture.Message("InvalidVmId"), error.Exception.Message);
        }

        /// <summary>
        /// Each case holds one unknown id. In the last case the known AWS id i-0a1b2c3d is given as
        /// well, and only the unknown i-0bad shows up in the error.
        /// </summary>
        [Theory]
        [InlineData("Start-GallatecMonitorVm -Id vm-1,vm-99", "vm-99")]
        [InlineData("Get-GallatecVmSizeRecommendation -Id vm-99 -Project p -Zone z", "vm-99")]
        [InlineData("Get-GallatecVmSizeRecommendation -Id i-0a1b2c3d,i-0bad -Project p -Zone z -CloudDetailsName aws-details", "i-0bad")]
        public void UnknownVmWritesTheServersError(string script, string id)
        {
            // The server's not-found text becomes the error's TargetObject under the
            // HttpBadResponse id; for vm-99 that is VM vm-99 was not found.
            Assert.Equal("VM " + id + " was not found", manager.SingleError(script, "HttpBadResponse").TargetObject);
        }
    }
}
