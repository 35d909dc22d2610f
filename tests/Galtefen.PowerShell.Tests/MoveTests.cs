/*
 * Tests moves, clones and migrations through the shared runspace, casting each output's BaseObject
 * to the module's wrapper types so that enum and nested cloud-info properties can be compared
 * directly. Gcp supplies a GCP CE and instance type to each cloud-bound cmdlet. Tests that send
 * vm-4 and vm-5 to the cloud bring them back, and the bad-input test counts tasks before and after
 * to show that rejected calls create none. The last test merges the verbose stream into output so
 * it can read the audit line written when an edge node is picked for an AWS CE.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Resources;
using Xunit;

namespace Galtefen.PowerShell.Tests
{
    /// <summary>
    /// Moves, clones and migrations. vm-4..vm-6 start on-prem, vm-1..vm-3 in the cloud on ce-1;
    /// tests that move vm-4 and vm-5 bring them back.
    /// </summary>
    public class MoveTests : IClassFixture<ManagerFixture>
    {
        /// <summary>
        /// The CE is fetched by name inside each script, so every run passes the server's current
        /// CE object.
        /// </summary>
        private const string Gcp = "-CloudExtension (Get-GallatecCe -Name gcp-ce) -InstanceType n1-standard-2";
        private readonly ManagerFixture manager;

        public MoveTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// The cast throws if any output object is not a T, so the script must write only that
        /// type.
        /// </summary>
        private List<T> Objects<T>(string script)
        {
            return manager.Run(script).Select(o => (T)o.BaseObject).ToList();
        }

        [Fact]
        public void MoveVmToCloudAndBack()
        {
            // Mixes the bare and the prefixed VM id forms. The moved VMs come back with the
            // prefixed ids.
            var moved = Objects<ManagedVmDescriptionWrapper>("Move-GallatecVm -Id vm-4,VirtualMachine-vm-5 -Destination Cloud " + Gcp +
                                                             " -EdgeNode NodeB -SubnetId gcp-subnet-2 -NetworkTags db");
            Assert.Equal(new[] { "VirtualMachine-vm-4", "VirtualMachine-vm-5" }, moved.Select(vm => vm.Id).OrderBy(id => id));
            Assert.All(moved, vm =>
            {
                // Writeback storage policy is expected even though no policy is passed.
                Assert.Equal((ManagedVmState.InCloudExtension, "ce-1", EdgeNode.NodeB, StoragePolicy.Writeback), (vm.State.Value, vm.CloudExtension, vm.EdgeNode.Value, vm.StoragePolicy.Value));
                // IsType requires exactly GcpVmInfo, not a derived type.
                var target = Assert.IsType<GcpVmInfo>(vm.CloudInfo);
                Assert.Equal(("n1-standard-2", "gcp-subnet-2", "db"), (target.InstanceType.Name, target.SubnetId, Assert.Single(target.NetworkTags)));
            });

            // Moving back to Origin leaves each VM Unmanaged with no cloud info.
            var back = Objects<ManagedVmDescriptionWrapper>("Move-GallatecVm -Id vm-4,vm-5 -Destination Origin -Confirm:$false");
            Assert.Equal(2, back.Count);
            Assert.All(back, vm => Assert.Equal((ManagedVmState.Unmanaged, (CloudVmInfo)null), (vm.State.Value, vm.CloudInfo)));
        }

        [Fact]
        public void CloneIsMadeThenRemoved()
        {
            var clones = Objects<ManagedVmDescriptionWrapper>("New-GallatecClone -Id vm-4,vm-5 " + Gcp + " -EdgeNode NodeA");
            Assert.Equal(2, clones.Count);
            Assert.All(clones, vm => Assert.Equal((ManagedVmState.InCloudExtension, RunMode.TestClone), (vm.State.Value, vm.RunMode.Value)));

            var removed = Objects<ManagedVmDescriptionWrapper>("Remove-GallatecClone -Id vm-4,vm-5 -Confirm:$false");
            Assert.Equal(2, removed.Count);
            // Removing the clone clears RunMode to null.
            Assert.All(removed, vm => Assert.Equal((ManagedVmState.Unmanaged, (RunMode?)null), (vm.State.Value, vm.RunMode)));
        }

        [Fact]
        public void MigrationSendsStorageSpecPerVm()
        {
            // Each VM gets its own task, and the storage spec appears in the task's AdditionalInfo
            // as targetDiskType.
            var tasks = Objects<TaskDescriptionWrapper>("Invoke-GallatecMigration -Id vm-1,vm-2 -StorageSpec SSD " + Gcp + " -EdgeNode NodeA");
            Assert.Equal(new[] { "vm-1", "vm-2" }, tasks.Select(t => t.EntityId).OrderBy(id => id));
            Assert.All(tasks, t => Assert.Equal((TaskType.FullMigration, TaskState.Succeeded, "SSD"), (t.Type.Value, t.State.Value, t.AdditionalInfo["targetDiskType"])));
            Assert.All(Objects<ManagedVmDescriptionWrapper>("Get-GallatecVm -Id vm-1,vm-2"), vm => Assert.Equal(MigrationState.Migrating, vm.MigrationState));
        }

        [Fact]
        public void OfflineMigrationSendsStorageSpec()
        {
            // The offline variant also records the storage spec and leaves the VM in RunMode
            // Offline.
            var task = Assert.Single(Objects<TaskDescriptionWrapper>("Invoke-GallatecOfflineMigration -Id vm-6 -StorageSpec Standard " + Gcp + " -EdgeNode NodeA"));
            Assert.Equal((TaskType.OfflineMigration, TaskState.Succeeded, "Standard"), (task.Type.Value, task.State.Value, task.AdditionalInfo["targetDiskType"]));
            Assert.Equal(RunMode.Offline, Assert.Single(Objects<ManagedVmDescriptionWrapper>("Get-GallatecVm -Id vm-6")).RunMode);
        }

        [Fact]
        public void StorageMigrationStartsOnManagedVm()
        {
            var task = Assert.Single(Objects<TaskDescriptionWrapper>("Start-GallatecStorageMigration -Id vm-3"));
            Assert.Equal(("vm-3", TaskType.MigrateToCloud, TaskState.Succeeded), (task.EntityId, task.Type.Value, task.State.Value));
        }

        [Fact]
        public void BadCloudInputIsRejectedBeforeAnyTask()
        {
            // Counts the tasks before the bad calls so the final check can show that none of them
            // created a task.
            var tasks = manager.Run("Get-GallatecTask").Count;
            // A cloud move without -EdgeNode is BadInput.
            Assert.Equal(ManagerFixture.Message("MissingEdgeNodeError"),
                manager.SingleError("Move-GallatecVm -Id vm-6 -Destination Cloud " + Gcp, "BadInput").Exception.Message);
            // An unknown storage spec fails with a message that ends by listing the GCP disk
            // types.
            Assert.EndsWith("GCP disk types: Standard, SSD",
                manager.SingleError("Invoke-GallatecMigration -Id vm-6 -StorageSpec Fast " + Gcp + " -EdgeNode NodeA", "OperationFailed").Exception.Message);
            Assert.Equal(ManagerFixture.Message("EncryptionInvalidCombination"),
                manager.SingleError("Invoke-GallatecOfflineMigration -Id vm-6 -StorageSpec SSD -DiskEncryptionKey k " + Gcp + " -EdgeNode NodeA", "BadInput").Exception.Message);
            // "server-6" is not in VM id form.
            Assert.Equal(ManagerFixture.Message("InvalidVmId"),
                manager.SingleError("New-GallatecClone -Id server-6 " + Gcp + " -EdgeNode NodeA", "InvalidInputFormat").Exception.Message);
            Assert.Equal(tasks, manager.Run("Get-GallatecTask").Count);
        }

        /// <summary>
        /// Only GCP moves are sent, so on an AWS CE each VM fails after the edge node is picked; what
        /// shows of the pick is the zone read from the CE's subnets when the two edges' zones differ.
        /// </summary>
        [Fact]
        public void AwsEdgeNodePickLooksUpSubnetZoneOnlyWhenEdgeZonesDiffer()
        {
            // 4>&1 merges verbose records into output. No -EdgeNode is given, so the cmdlet picks
            // an edge node itself.
            const string move = "Move-GallatecVm -Id vm-6 -Destination Cloud -CloudExtension $aws -InstanceType m5.large -SubnetId subnet-b -Verbose 4>&1";
            // The audit line expected for subnet-b, whose zone is us-east-1b.
            var zone = string.Format(AuditMessages.AuditAvailabilityZone, "us-east-1b");
            // Removing the placeholder leaves the template's fixed text, which identifies zone
            // audit lines among the verbose messages.
            var zoneLine = AuditMessages.AuditAvailabilityZone.Replace("{0}", "");
            // Case one uses the CE as fetched, whose two edges have different zones, so one zone
            // line is expected. Case two first sets the second edge's zone so both edges share it,
            // and no zone line is expected.
            foreach (var (edges, expected) in new[] { ("", new[] { zone }), ("$aws.CloudInfo.CloudEdges[1].AvailabilityZone = 'us-east-1a'; ", new string[0]) })
            {
                // Errors are collected rather than asserted, because every run here ends in an
                // error.
                var output = manager.Run("$aws = Get-GallatecCe -Name aws-ce; " + edges + move, out var errors);
                // Every output object is cast to VerboseRecord, because the move writes no other
                // output before it fails.
                Assert.Equal(expected, output.Select(o => ((VerboseRecord)o.BaseObject).Message).Where(m => m.StartsWith(zoneLine)));
                Assert.EndsWith("Unknown cloud provider: Aws", Assert.Single(errors).Exception.Message);
            }
            // A CE removed since it was fetched fails the subnet lookup with the server's error.
            Assert.Equal("Cloud extension ce-99 was not found",
                manager.SingleError("$aws = Get-GallatecCe -Name aws-ce; $aws.CloudExtensionId = 'ce-99'; " + move, "HttpBadResponse").TargetObject);
        }
    }
}
