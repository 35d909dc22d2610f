using System;
using System.Management.Automation;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    /// <summary>
    /// Stops a detach on each selected VM by its Gallatec id, using the operation name and async
    /// handling from InstanceOperation.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Stop, PublicConst.NounNameDetach)]
    public class StopGallatecDetach : InstanceOperation<TaskId>
    {
        protected override string OperationName { get { return "Stop-GallatecDetach"; } }

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation { 
            get
            {
                return vm => MgmtApi.StopDetach(GetVmGallatecId(vm));
            } 
        }
        /// <summary>
        /// The call returns a TaskId, so the result is treated as an asynchronous task.
        /// </summary>
        protected override bool IsAsync()
        {
            return true;
        }
    }
}
