/*
 * Starts storage migration for each selected managed VM, one StartManagedVmMigration call per VM
 * with its id. IsAsync returns true, unlike the VM start and stop cmdlets.
 */
using System;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounNameStorageMigration)]
    public class StartGallatecStorageMigration : InstanceOperation<TaskId>
    {
        protected override string OperationName => "Start-GallatecStorageMigration";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation =>
            vm => MgmtApi.StartManagedVmMigration(GetVmGallatecId(vm));

        protected override bool IsAsync()
        {
            return true;
        }
    }
}
