namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Management.Automation;
    using PowerShell.Framework;
    using PowerShell.Generated.Model;
    using JetBrains.Annotations;
    using Resources;

    /// <summary>
    /// This command restarts Gallatec managed VM in the cloud.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Restart, PublicConst.NounNameGallatecVm)]
    [UsedImplicitly]
    public class RestartGallatecVm : InstanceOperation<TaskId>
    {
        protected override string OperationName => "Restart-GallatecVm";
        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            // The VM is addressed by its Gallatec id here, not by its origin id.
            get { return vm => MgmtApi.RebootManagedVm(GetVmGallatecId(vm)); }
        }

        /// <summary>
        /// Reports synchronously rather than as a long-running async task.
        /// </summary>
        protected override bool IsAsync() => false;
    }
}
