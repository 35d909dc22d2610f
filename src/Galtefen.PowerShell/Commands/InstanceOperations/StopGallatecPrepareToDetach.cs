using System.Management.Automation;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    /// <summary>
    /// Reuses the StopGallatecDetach API call unchanged and only reports under its own operation name.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Stop, PublicConst.NounNamePrepareToDetach)]
    public class StopGallatecPrepareToDetach : StopGallatecDetach
    {
        protected override string OperationName { get { return "Stop-GallatecPrepareToDetach"; } }
    }
}
