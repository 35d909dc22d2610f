namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Management.Automation;
    using PowerShell.Framework;
    using PowerShell.Generated.Model;
    using JetBrains.Annotations;

    /// <summary>
    /// The command stops upgrading OS of a Vm that was migrated to the cloud by VMWare. 
    /// User's workload will be accessible again.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Stop, PublicConst.NounNameUpgradeOs)]
    [UsedImplicitly]
    public class StopGallatecUpgradeOs : InstanceOperation<TaskId>
    {
        protected override string OperationName => "Stop-GallatecUpgradeOS";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            // Addressed by Gallatec id, so only managed VMs are meaningful here.
            get { return vm => MgmtApi.StopUpgradeOs(GetVmGallatecId(vm)); }
        }

        /// <summary>
        /// Async, like the matching start command.
        /// </summary>
        protected override bool IsAsync() => true;
    }
}
