using System;
using System.Management.Automation;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.SupportOperations
{
    [Cmdlet(VerbsLifecycle.Invoke, "GallatecUpgrade")]
    public class  InvokeGallatecUpgrade : PSCmdletCommon
    {
        
        
        [Parameter(Position = 0, Mandatory = true, HelpMessage = "Upgrade package checksum")]
        public string Checksum { get; set; }
        
        protected override void ProcessRecord()
        {
            // The checksum is escaped the same way as in Request-GallatecUpgradePackage, so both
            // commands send the same form of the value.
            MgmtResult<TaskId> upgrade = MgmtApi.Upgrade(Uri.EscapeDataString(Checksum));
            GetTaskResult(upgrade);
        }

        private const int MinuteInSeconds = 60;
        /// <summary>
        /// 30 * 60 = 1800 seconds.
        /// </summary>
        private const int ManagementDownTimeoutSeconds = 30 * MinuteInSeconds;
    }
}
