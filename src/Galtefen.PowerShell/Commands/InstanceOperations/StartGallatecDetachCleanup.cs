namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Collections.Generic;
    using System.Management.Automation;
    using PowerShell.Framework;
    using PowerShell.Generated.Model;
    using Galtefen.PowerShell.Resources;
    using JetBrains.Annotations;

    /// <summary>
    /// This command Detach Vm that kept its native disks and UUID (as opposed to WriteBack/CacheFill).
    /// Vm is destroyed on the cloud (with option to handle similarly to RemoveVm operation). 
    /// Vm on the data center is powered off, unlocked and re-registered as non-managed Vm.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounNameDetachCleanup, SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [UsedImplicitly]
    public class StartGallatecDetachCleanup : InstanceOperation<TaskId>
    {
        [UsedImplicitly]
        [Parameter(Mandatory = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.moveGallatecVmForceMoveBack))]
        public SwitchParameter Force { get; set; }

        protected override string OperationName => "Start-GallatecDetachCleanup";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            get { return vm => MgmtApi.StartDetachCleanup(GetVmGallatecId(vm), Force.ToBool()); }
        }

        protected override bool IsAsync() => true;

        /// <summary>
        /// Narrows Vms to the confirmed ids before the base processing runs, so a declined VM is
        /// never sent to StartDetachCleanup.
        /// </summary>
        protected override void EndProcessing()
        {
            // With no VMs there is nothing to confirm and the base step is skipped as well.
            if (Vms == null)
                return;

            // Copies the list first, because Vms is replaced and refilled within the loop.
            var potentialVms = new List<string>(Vms);

            Vms = new List<string>();

            foreach (var vm in potentialVms)
            {
                if (ShouldProcess(vm))
                {
                    Vms.Add(vm);
                }
            }

            base.EndProcessing();
        }
    }
}
