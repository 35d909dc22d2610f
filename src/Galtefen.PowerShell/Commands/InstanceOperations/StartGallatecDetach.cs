namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Management.Automation;
    using PowerShell.Framework;
    using PowerShell.Generated.Model;
    using Galtefen.PowerShell.ModelHelper;
    using JetBrains.Annotations;
    using Resources;

    /// <summary>
    /// This command switches Vm to run in the cloud with a new target instance type. 
    /// </summary>
    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounNameDetach)]
    [UsedImplicitly]
    public class StartGallatecDetach : InstanceOperation<TaskId>
    {
        /// <summary>
        /// The target instance type in the target cloud that the VM will have after this operation.
        /// </summary>
        [UsedImplicitly]
        [Parameter(Position = 1, Mandatory = true,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.detachInstanceType))]
        public string InstanceType { get; set; }

        protected override string OperationName => "Start-GallatecDetach";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            // One instance type is used for every VM in the pipeline.
            get { return vm => MgmtApi.StartDetach(GetVmGallatecId(vm), new DetachVmRequest { TargetInstanceType = InstanceType}); }
        }

        /// <summary>
        /// Async because detach is a long-running task.
        /// </summary>
        protected override bool IsAsync() => true;
    }
}
