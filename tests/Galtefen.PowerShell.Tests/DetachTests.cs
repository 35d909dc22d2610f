/*
 * Runs the detach workflow and the OS upgrade through the shared runspace, using Tasks and Vms,
 * imported from VmTests by using static, to read the written tasks and VMs. Step does the common
 * work: it checks that each VM got one succeeded task of the expected type, then reads the VMs
 * back and reduces their migration states with Distinct, so a one-element result means every VM
 * ended in that state. The vm-3 tests start and then cancel, so vm-3 returns to CacheOnDemand for
 * the next test.
 */
using Galtefen.PowerShell.Generated.Model;
using Xunit;
using static Galtefen.PowerShell.Tests.VmTests;

namespace Galtefen.PowerShell.Tests
{
    /// <summary>
    /// The detach workflow and the OS upgrade. vm-1 and vm-2 go through the whole detach; the other
    /// tests use vm-3 and leave it as they found it.
    /// </summary>
    public class DetachTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture manager;

        public DetachTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Runs the cmdlet, asserts one succeeded task of that type per VM, and returns the
        /// migration state Get-GallatecVm then shows for each VM.
        /// </summary>
        private IEnumerable<MigrationState?> Step(string script, TaskType type, params string[] vms)
        {
            var tasks = Tasks(manager.Run(script));
            // Order sorts the task ids, so the check holds whatever order the tasks come in. The
            // vms argument must therefore be given already sorted.
            Assert.Equal(vms, tasks.Select(t => t.EntityId).Order());
            Assert.All(tasks, t => Assert.Equal((type, TaskState.Succeeded), (t.Type, t.State)));
            // The ids are joined with commas into the list form -Id accepts. Distinct collapses
            // equal states, so two VMs in ReadyToDetach yield a single ReadyToDetach.
            return Vms(manager.Run("Get-GallatecVm -Id " + string.Join(",", vms))).Select(v => v.MigrationState).Distinct();
        }

        [Fact]
        public void PrepareDetachAndCleanupMoveTheVmsOn()
        {
            // The full path runs through three states: ReadyToDetach after prepare, Detached after
            // detach, and CleanedUp after cleanup.
            Assert.Equal(new MigrationState?[] { MigrationState.ReadyToDetach },
                Step("Start-GallatecPrepareToDetach -Id vm-1,vm-2 -StorageSpec SSD", TaskType.PrepareToDetach, "vm-1", "vm-2"));
            Assert.Equal(new MigrationState?[] { MigrationState.Detached },
                Step("Start-GallatecDetach -Id vm-1,vm-2 -InstanceType n1-standard-4", TaskType.DetachVm, "vm-1", "vm-2"));
            // The instance type given to the detach is recorded in each VM's cloud info.
            Assert.All(Vms(manager.Run("Get-GallatecVm -Id vm-1,vm-2")), v => Assert.Equal("n1-standard-4", v.CloudInfo.InstanceType.Name));
            Assert.Equal(new MigrationState?[] { MigrationState.CleanedUp },
                Step("Start-GallatecDetachCleanup -Id vm-1,vm-2 -Confirm:$false", TaskType.CleanupVm, "vm-1", "vm-2"));
        }

        [Fact]
        public void StopPrepareToDetachCancels()
        {
            // Prepares vm-3 first so there is something to cancel. Cancelling returns vm-3 to
            // CacheOnDemand.
            manager.Run("Start-GallatecPrepareToDetach -Id vm-3 -StorageSpec Standard");
            Assert.Equal(new MigrationState?[] { MigrationState.CacheOnDemand },
                Step("Stop-GallatecPrepareToDetach -Id vm-3", TaskType.CancelDetach, "vm-3"));
        }

        [Fact]
        public void StopDetachCancels()
        {
            // Prepare and detach run together so that Stop-GallatecDetach has an active detach to
            // cancel.
            manager.Run("Start-GallatecPrepareToDetach -Id vm-3 -StorageSpec SSD; Start-GallatecDetach -Id vm-3 -InstanceType n1-standard-2");
            Assert.Equal(new MigrationState?[] { MigrationState.CacheOnDemand },
                Step("Stop-GallatecDetach -Id vm-3", TaskType.CancelDetach, "vm-3"));
        }

        [Fact]
        public void UpgradeOsStartsAndCancels()
        {
            // Starting and then cancelling within one test leaves vm-3 back in CacheOnDemand.
            Assert.Equal(new MigrationState?[] { MigrationState.UpgradingOS }, Step("Start-GallatecUpgradeOS -Id vm-3", TaskType.UpgradeOS, "vm-3"));
            Assert.Equal(new MigrationState?[] { MigrationState.CacheOnDemand }, Step("Stop-GallatecUpgradeOS -Id vm-3", TaskType.CancelUpgradeOS, "vm-3"));
        }

        [Fact]
        public void InputErrorsAndAStepTheStateDoesNotAllow()
        {
            // An SSD storage spec combined with a disk encryption key is rejected as BadInput.
            var error = manager.SingleError("Start-GallatecPrepareToDetach -Id vm-3 -StorageSpec SSD -DiskEncryptionKey key", "BadInput");
            Assert.Equal(ManagerFixture.Message("EncryptionInvalidCombination"), error.Exception.Message);
            // vm-4 is not in the cloud, so the step fails with the VM id formatted into the
            // message.
            error = manager.SingleError("Start-GallatecPrepareToDetach -Id vm-4 -StorageSpec SSD", "OperationFailed");
            Assert.Equal(ManagerFixture.Message("VmIsNotInCloudError", "vm-4"), error.Exception.Message);
            // For vm-7, the error's TargetObject is the VM id, and its message mentions the cloud
            // provider.
            error = manager.SingleError("Start-GallatecPrepareToDetach -Id vm-7 -StorageSpec SSD", "OperationFailed");
            Assert.Equal("vm-7", error.TargetObject);
            Assert.Contains("Cloud provider", error.Exception.Message);

            // A detach without a prepare is the server's to refuse: the task is written as failed.
            var task = Assert.Single(Tasks(manager.Run("Start-GallatecDetach -Id vm-3 -InstanceType n1-standard-2")));
            // The task comes back with state Failed and exactly one error message.
            Assert.Equal(TaskState.Failed, task.State);
            Assert.Single(task.ErrorMessage);
        }
    }
}
