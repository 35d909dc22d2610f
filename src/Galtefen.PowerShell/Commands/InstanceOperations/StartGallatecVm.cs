/*
 * Starts each selected managed VM through StartManagedVm, passing its id from GetVmGallatecId.
 * Each call yields a TaskId, and IsAsync returns false.
 */
using System;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounNameGallatecVm)]
    public class StartGallatecVm : InstanceOperation<TaskId>
    {
        protected override string OperationName => "Start-GallatecVm";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation =>
            vm => MgmtApi.StartManagedVm(GetVmGallatecId(vm));

        protected override bool IsAsync()
        {
            return false;
        }
    }
}
