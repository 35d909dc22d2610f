/*
 * Holds the on-premises move options: Force as a switch, and Confirm, which stays true unless the
 * caller passes false.
 */
using System.Management.Automation;

namespace Galtefen.PowerShell.Framework.DynamicParameters.MoveGallatecVm
{
    internal class RunOnPremParameters
    {
        [Parameter(HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "moveGallatecVmForceMoveBack")]
        public SwitchParameter Force { get; set; }

        /// <summary>
        /// Initialized so an unbound Confirm reads true.
        /// </summary>
        private bool _confirm = true;

        [Parameter(HelpMessageBaseName = "HelpMessages",
            HelpMessageResourceId = "moveGallatecVmSetConfirmation")]
        public bool Confirm { get => _confirm; set => _confirm = value; }
    }
}
