/*
 * Gathers VM ids from the two parameters over every pipeline record, then looks up the matching
 * managed VMs once at the end. Id values are normalized as vSphere ids and looked up with
 * getVcenterVm true, while GallatecId values are used unchanged with getVcenterVm false. The two
 * result sets are merged and reduced to one entry per EntityId. A single match is written in full
 * through GetVmRequest, and any other count is written as summary wrappers.
 */
using System;
using System.Management.Automation;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Resources;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    [Cmdlet(VerbsCommon.Get, PublicConst.NounNameGallatecVm), OutputType(typeof(ManagedVmDescriptionWrapper))]
    public class SearchGallatecVMs : PSCmdletCommon
    {
        /// <summary>
        /// These lists fill up across ProcessRecord calls and are read only in EndProcessing. Since
        /// GallatecId is not bound from the pipeline, the same values are added once per input
        /// record, and the EntityId grouping later collapses the repeats.
        /// </summary>
        readonly List<String> vcVmIds = new List<string>();
        readonly List<string> gallatecVmIds = new List<string>(); 
        [Parameter(Position = 0, Mandatory = false, ValueFromPipelineByPropertyName = true,
            HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.virtualMachineId))]
        public string[] Id { get; set; }

        [Parameter(Position = 1, Mandatory = false, ValueFromPipelineByPropertyName = false,
            HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.virtualMachineId))]
        public string[] GallatecId { get; set; }

        protected override void ProcessRecord()
        {
            if (!IsEmpty(Id) || !IsEmpty(GallatecId))
            {
                HandleVmIds();
                HandleGallatecIds();
            }
        }

        /// <summary>
        /// Arrays implement IList, so both the string[] parameters and the List fields can be
        /// checked here.
        /// </summary>
        public bool IsEmpty(IList list)
        {
            return list == null || list.Count == 0;
        }

        void HandleVmIds()
        {
            if (false == IsEmpty(Id))
            {
                // Id values are vSphere ids and must be normalized. GallatecId values are added as
                // they are.
                vcVmIds.AddRange(ConvertVsphereIdsToValid(Id));
            }
        }

        void HandleGallatecIds()
        {
            if (false == IsEmpty(GallatecId))
            {
                gallatecVmIds.AddRange(GallatecId);
            }
        }

        protected override void EndProcessing()
        {
            try
            {
                if (false == IsEmpty(vcVmIds))
                {
                    FilteredVmSet = FilterManagedVms(vcVmIds, false, getVcenterVm: true);
                }

                if (false == IsEmpty(gallatecVmIds))
                {
                    // AddRange assumes FilteredVmSet was already set, either earlier or by the
                    // base class, when only GallatecId was given.
                    FilteredVmSet.AddRange(FilterManagedVms(gallatecVmIds, false, getVcenterVm: false));
                }

                // Neither parameter gave any id, so the filter gets a null id list in place of
                // one.
                if (IsEmpty(vcVmIds) && IsEmpty(gallatecVmIds))
                {
                    FilteredVmSet = FilterManagedVms(null, false, getVcenterVm: true);
                }
                // Removes duplicate entries for the same EntityId, for example when Id and GallatecId
                // both name one VM, and keeps the first one.
                FilteredVmSet = FilteredVmSet.GroupBy(desc => desc.Origin.EntityId).Select(g => g.First()).ToList();
                // With zero matches the else branch runs and writes nothing.
                if (FilteredVmSet.Count == 1)
                {
                    OutputFullVmDescription();
                }
                else
                {
                    OutputPartialVmDescription();
                }
            }
            catch (CmdletInvocationException ex)
            {
                // The exception's own ErrorRecord is rethrown as terminating, so the caller sees
                // the inner error and not a wrapper.
                ThrowTerminatingError(ex.ErrorRecord);
            }
        }

        void OutputPartialVmDescription()
        {
            FilteredVmSet.ForEach(vm => WriteObject(new ManagedVmDescriptionWrapper(vm)));
        }

        void OutputFullVmDescription()
        {
            // Only reached when exactly one VM is left, so First() always has an element here.
            GetVmRequest(GetVmGallatecId(FilteredVmSet.First()));
        }
    }
}
