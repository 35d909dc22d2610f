/*
 * Stops each selected managed VM through StopManagedVm, passing its id from GetVmGallatecId. Each
 * call yields a TaskId, and IsAsync returns false.
 */
using System;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    [Cmdlet(VerbsLifecycle.Stop, PublicConst.NounNameGallatecVm)]
    public class StopGallatecVm : InstanceOperation<TaskId>
    {
        protected override string OperationName => "Stop-GallatecVm";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation =>
            vm => MgmtApi.StopManagedVm(GetVmGallatecId(vm));

        protected override bool IsAsync()
        {
            return false;
        }
    }
}
