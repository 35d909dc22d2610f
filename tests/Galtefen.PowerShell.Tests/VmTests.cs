/*
 * Runs the VM and task cmdlets in the fixture's shared session and checks the wrapper objects they
 * write, taken from each PSObject's BaseObject by the Vms and Tasks helpers. VM ids may be given
 * bare, as vm-1, or prefixed, as VirtualMachine-vm-1, and VMs come back with the prefixed id,
 * while tasks name their VM by the bare id. The two tests that stop VMs start them again within
 * the same test. The last test swaps the session's global connector for a DispatchProxy that fails
 * every VM lookup, counts how often the lookup is tried, and restores the real connector in
 * finally.
 */
using System.Management.Automation;
using System.Reflection;
using Galtefen.PowerShell.Commands;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Xunit;

namespace Galtefen.PowerShell.Tests
{
    /// <summary>
    /// VMs and tasks: Get-/Start-/Stop-/Restart-/Set-GallatecVm, Get-/Stop-GallatecTask. Each test
    /// leaves vm-1 and vm-2 running.
    /// </summary>
    public class VmTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture manager;

        public VmTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Casts each output to the VM wrapper and sorts by Id, so assertions do not depend on the
        /// order the server lists VMs in. Any other output type throws InvalidCastException.
        /// </summary>
        internal static ManagedVmDescriptionWrapper[] Vms(IEnumerable<PSObject> output)
        {
            return output.Select(o => (ManagedVmDescriptionWrapper)o.BaseObject).OrderBy(v => v.Id).ToArray();
        }

        /// <summary>
        /// Keeps the output order unchanged, which the newest-first check in
        /// GetTaskListsAllOneOrAVmsTasksNewestFirst relies on.
        /// </summary>
        internal static TaskDescriptionWrapper[] Tasks(IEnumerable<PSObject> output)
        {
            return output.Select(o => (TaskDescriptionWrapper)o.BaseObject).ToArray();
        }

        [Fact]
        public void GetVmListsManagedVmsOrTheOnesAsked()
        {
            // With no arguments the listing holds vm-1, vm-2, vm-3 and vm-7, and vm-4 is absent.
            Assert.Equal(new[] { "VirtualMachine-vm-1", "VirtualMachine-vm-2", "VirtualMachine-vm-3", "VirtualMachine-vm-7" },
                Vms(manager.Run("Get-GallatecVm")).Select(v => v.Id));
            // Bare and prefixed ids can be mixed in one call: vm-1 and VirtualMachine-vm-2 give
            // the GallatecIds mv-1 and mv-2.
            Assert.Equal(new[] { "mv-1", "mv-2" }, Vms(manager.Run("Get-GallatecVm -Id vm-1,VirtualMachine-vm-2")).Select(v => v.GallatecId));
            var vm = Assert.Single(Vms(manager.Run("Get-GallatecVm -GallatecId mv-3")));
            Assert.Equal("VirtualMachine-vm-3", vm.Id);
            Assert.Equal("n1-standard-8", vm.CloudInfo.InstanceType.Name);
        }

        [Fact]
        public void StopVmWaitsForTasksAndWritesStoppedVms()
        {
            var vms = Vms(manager.Run("Stop-GallatecVm -Id vm-1,vm-2"));
            // The VMs are started again before any assertion, so a failing check below still
            // leaves them running for the next test.
            manager.Run("Start-GallatecVm -Id vm-1,vm-2");
            Assert.Equal(new[] { "VirtualMachine-vm-1", "VirtualMachine-vm-2" }, vms.Select(v => v.Id));
            Assert.All(vms, v => Assert.Equal(PowerState.Stopped, v.PowerState));
        }

        [Fact]
        public void StartVmWaitsForTasksAndWritesRunningVms()
        {
            // Stopping first makes the start a real change from Stopped to Running.
            manager.Run("Stop-GallatecVm -Id vm-1,vm-2");
            var vms = Vms(manager.Run("Start-GallatecVm -Id vm-1,vm-2"));
            Assert.Equal(new[] { "VirtualMachine-vm-1", "VirtualMachine-vm-2" }, vms.Select(v => v.Id));
            Assert.All(vms, v => Assert.Equal(PowerState.Running, v.PowerState));
        }

        [Fact]
        public void RestartVmRebootsEachVm()
        {
            var vms = Vms(manager.Run("Restart-GallatecVm -Id vm-1,vm-2"));
            Assert.Equal(new[] { "VirtualMachine-vm-1", "VirtualMachine-vm-2" }, vms.Select(v => v.Id));
            var reboots = Tasks(manager.Run("Get-GallatecTask | Select-Object -Last 2"));
            // Task EntityId holds the bare VM id. Sorting makes the check independent of which
            // reboot task was listed first.
            Assert.Equal(new[] { "vm-1", "vm-2" }, reboots.Select(t => t.EntityId).Order());
            Assert.All(reboots, t => Assert.Equal(TaskType.RebootVm, t.Type));
        }

        [Fact]
        public void SetVmReconfiguresGcpVms()
        {
            // One call applies the instance type, network tags and storage policy to both VMs.
            var vms = Vms(manager.Run("Set-GallatecVm -Id vm-1,vm-2 -InstanceType n1-highmem-8 -NetworkTags db,web -StoragePolicy WriteIsolation"));
            Assert.Equal(2, vms.Length);
            Assert.All(vms, v =>
            {
                Assert.Equal("n1-highmem-8", v.CloudInfo.InstanceType.Name);
                // Network tags live on the GCP-specific cloud info, so the cast throws if a VM's
                // CloudInfo is of another type.
                Assert.Equal(new[] { "db", "web" }, ((GcpVmInfo)v.CloudInfo).NetworkTags);
                Assert.Equal(StoragePolicy.WriteIsolation, v.StoragePolicy);
            });
        }

        [Fact]
        public void GetTaskListsAllOneOrAVmsTasksNewestFirst()
        {
            // Two reboots of vm-1 ensure it has at least two tasks, which the length check and the
            // ordering check below need.
            manager.Run("Restart-GallatecVm -Id vm-1; Restart-GallatecVm -Id vm-1");
            Assert.Contains(Tasks(manager.Run("Get-GallatecTask")), t => t.Id == "t-1");
            Assert.Equal("vm-3", Assert.Single(Tasks(manager.Run("Get-GallatecTask -Id t-1"))).EntityId);
            // -Vm takes the VM object written by Get-GallatecVm rather than an id.
            var tasks = Tasks(manager.Run("Get-GallatecTask -Vm (Get-GallatecVm -Id vm-1)"));
            Assert.True(tasks.Length >= 2);
            Assert.All(tasks, t => Assert.Equal("vm-1", t.EntityId));
            // Task ids have the form t-<number>, and Substring(2) drops the t- prefix, so t-12
            // gives 12. Comparing numbers keeps t-10 after t-9, which comparing text would not.
            var numbers = tasks.Select(t => int.Parse(t.Id.Substring(2))).ToArray();
            // Being equal to its own descending sort means the numbers never rise: 14, 13, 5
            // passes and 13, 14 fails.
            Assert.Equal(numbers.OrderDescending(), numbers);
        }

        [Fact]
        public void StopTaskCancelsAndWritesTheTaskAsAfterwards()
        {
            // The written task is the one as it stands after cancelling, so both State and
            // IsCancelled show the cancellation.
            var task = Assert.Single(Tasks(manager.Run("Stop-GallatecTask -Id t-1")));
            Assert.Equal(TaskState.Cancelled, task.State);
            Assert.True(task.IsCancelled);
        }

        [Fact]
        public void EmptyOrUnmanagedVmIdsWriteErrorsAndTheOthersGoOn()
        {
            Assert.Equal(ManagerFixture.Message("InvalidVmId"), manager.SingleError("Restart-GallatecVm -Id @()", "BadInput").Exception.Message);

            // Ids of another form are kept as given, so they too are VMs not in the cloud.
            var output = manager.Run("Restart-GallatecVm -Id vm-4,other,vm-1", out var errors);
            // vm-4 and other each fail with an error but do not stop the cmdlet, so vm-1, given
            // after them, is still restarted and written.
            Assert.Equal("VirtualMachine-vm-1", Assert.Single(Vms(output)).Id);
            // TargetObject is the id exactly as given, without a prefix. Sorting removes any
            // dependence on the order of the errors.
            Assert.Equal(new[] { "other", "vm-4" }, errors.Select(e => (string)e.TargetObject).Order());
            Assert.All(errors, e =>
            {
                // A PowerShell FullyQualifiedErrorId is the error id followed by a comma and the
                // command's type name, hence the prefix check.
                Assert.StartsWith(ManagerFixture.ErrorId("OperationFailed") + ",", e.FullyQualifiedErrorId);
                Assert.Equal(ManagerFixture.Message("VmIsNotInCloudError", e.TargetObject), e.Exception.Message);
            });
        }

        [Fact]
        public void SetVmRefusesTagsWithGroupsAndAVmWithoutTarget()
        {
            // Network tags and security group ids given together are refused as BadInput.
            var error = manager.SingleError("Set-GallatecVm -Id vm-1 -NetworkTags web -SecurityGroupIds sg-1", "BadInput");
            Assert.Equal(ManagerFixture.Message("NetworkTagsSecurityGroupException"), error.Exception.Message);
            // vm-7 appears in the Get-GallatecVm listing, yet reconfiguring it fails with
            // OperationFailed and names vm-7 as the target.
            Assert.Equal("vm-7", manager.SingleError("Set-GallatecVm -Id vm-7 -InstanceType n1-standard-2", "OperationFailed").TargetObject);
        }

        [Fact]
        public void InvalidTaskIdIsRefused()
        {
            // An id not of the t- form is refused by both cmdlets, with the given id as
            // TargetObject.
            Assert.Equal("x-1", manager.SingleError("Get-GallatecTask -Id x-1", "InvalidInputFormat").TargetObject);
            Assert.Equal("x-1", manager.SingleError("Stop-GallatecTask -Id x-1", "InvalidInputFormat").TargetObject);
        }

        /// <summary>
        /// The stand-in answers every lookup of a VM it lists, so a failing lookup is made by
        /// wrapping the session's connector.
        /// </summary>
        public static FailingLookup Lookups { get; private set; }

        [Fact]
        public void FailingLookupIsTriedRetryCountTimesThenEnds()
        {
            // DispatchProxy.Create returns an object implementing IMgmtApiService whose every call
            // goes to FailingLookup.Invoke. It is kept in the static Lookups property so the
            // PowerShell script can reach it by type name.
            Lookups = DispatchProxy.Create<IMgmtApiService, FailingLookup>() as FailingLookup;
            // Inner is set to the session's current connector, read from the global variable, and
            // the proxy forwards every other call to it.
            Lookups.Inner = manager.Run("$global:GaltefenServerConnector").Single().BaseObject;
            try
            {
                // Runs once with one try and once with three, resetting the counter each time.
                foreach (var count in new[] { 1, 3 })
                {
                    Lookups.Tries = 0;
                    // The script sets $RetryCount in the session, puts the proxy in place as the
                    // global connector, and then looks up vm-1. That lookup fails on every try and
                    // ends in one error.
                    manager.Run("$RetryCount = [int]" + count + "; $global:GaltefenServerConnector = [Galtefen.PowerShell.Tests.VmTests]::Lookups; Get-GallatecVm -Id vm-1", out var errors);
                    Assert.Contains("lookup failed", Assert.Single(errors).ToString());
                    // Tries must equal RetryCount: with $RetryCount set to 3 the lookup is
                    // attempted three times in all, not a first try plus three retries.
                    Assert.Equal(count, Lookups.Tries);
                }
            }
            finally
            {
                // Runs even when an assertion fails. It removes RetryCount and puts the real
                // connector back, so the other tests get the normal session.
                manager.Run("Remove-Variable RetryCount; $global:GaltefenServerConnector = [Galtefen.PowerShell.Tests.VmTests]::Lookups.Inner");
            }
        }

        /// <summary>
        /// Hands every call to the real connector but the VM lookup, which fails and is counted.
        /// </summary>
        public class FailingLookup : DispatchProxy
        {
            public object Inner { get; set; }

            public int Tries { get; set; }

            /// <summary>
            /// Matches on the method name only, so every overload named DescribeManagedVm fails. It
            /// throws before touching Inner, so the real connector never receives the lookup.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                if (method.Name == nameof(IMgmtApiService.DescribeManagedVm))
                {
                    Tries++;
                    throw new InvalidOperationException("lookup failed");
                }
                // DoNotWrapExceptions lets an exception from the real connector surface as itself,
                // instead of wrapped in a TargetInvocationException.
                return method.Invoke(Inner, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
        }
    }
}
