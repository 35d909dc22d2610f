namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Management.Automation;
    using PowerShell.Framework;
    using PowerShell.Generated.Model;
    using JetBrains.Annotations;

    /// <summary>
    /// The command start upgrading OS of a Vm that was migrated to the cloud by VMWare. 
    /// User's workload will be in-accessible while the OS upgrade is being performed. 
    /// This operation should be blocked to avoid any potential data loss for the user.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounNameUpgradeOs)]
    [UsedImplicitly]
    public class StartGallatecUpgradeOs : InstanceOperation<TaskId>
    {
        protected override string OperationName => "Start-GallatecUpgradeOS";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            get { return vm => MgmtApi.StartUpgradeOs(GetVmGallatecId(vm)); }
        }

        /// <summary>
        /// Runs as an async task, so the command can return before the upgrade ends.
        /// </summary>
        protected override bool IsAsync() => true;
    }
}
