/*
 * Provides a base that collects normalized vSphere VM ids from each pipeline record into Vms for
 * use in EndProcessing. StartMonitorVm and StopMonitorVm first store the result of their API call
 * and a message format in the shared fields, then call the base EndProcessing, which reports
 * either the failure or a verbose line that lists the ids. GetVmRecommendation replaces
 * EndProcessing altogether, so it never uses those fields. Instead it fetches recommendations for
 * all VMs in one call when CloudDetailsName is set, or for one VM at a time otherwise, and writes
 * one wrapper per recommended instance. GetUsageMonitoredVms takes no ids and lists the monitored
 * VMs from one API call.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.RecommendationsOperations
{
    public abstract class MonitorOperation : PSCmdletCommon
    {
        /// <summary>
        /// Filled by ProcessRecord with every id from every pipeline record, in arrival order.
        /// </summary>
        protected List<string> Vms = new List<string>();
        protected MgmtResult<object> MonitorVmOperation;
        protected string MonitoringGallatecVmsMessage;

        /// <summary>
        /// Virtual machine ids.
        /// </summary>
        [Parameter(Position = 0, Mandatory = true, ValueFromPipelineByPropertyName = true,
            HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.virtualMachineId))]
        [AllowEmptyCollection]
        public string[] Id { get; set; }

        protected override void ProcessRecord()
        {
            // AllowEmptyCollection lets an empty array bind, so this check reports it as a
            // non-terminating error, and the record then adds nothing to Vms.
            if (Id == null || !(Id.Any()))
            {
                WriteError(new ErrorRecord(
                    new System.ArgumentException(Exceptions.InvalidVmId),
                    ErrorId.BadInput, ErrorCategory.InvalidArgument, null
                    ));
                return;
            }
            Vms.AddRange(ConvertVsphereIdsToValid(Id));
        }

        /// <summary>
        /// Subclasses must set MonitorVmOperation and MonitoringGallatecVmsMessage before calling
        /// this. A null operation throws NullReferenceException.
        /// </summary>
        protected override void EndProcessing()
        {
            if (Status.Failure.Equals(MonitorVmOperation.ResultStatus))
            {
                WriteError(RebuildErrorRecord(MonitorVmOperation.ErrorInfo));
                return;
            }

            // The format gets all ids joined by commas, for example "a,b" for two VMs.
            WriteVerbose(string.Format(MonitoringGallatecVmsMessage, string.Join(",", Vms)));
        }
    }

    [Cmdlet(VerbsCommon.Get, "GallatecVmSizeRecommendation")]
    public class GetVmRecommendation : MonitorOperation
    {
        /// <summary>
        /// The project which the vm belong to.
        /// </summary>
        [Parameter(Position = 1, Mandatory = true, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.project))]
        public string Project { get; set; }

        /// <summary>
        /// The zone which the vm belong to.
        /// </summary>
        [Parameter(Position = 2, Mandatory = true, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.zone))]
        public string Zone { get; set; }

        /// <summary>
        /// The CloudDetails name of the instance.
        /// </summary>
        [AllowEmptyCollection]
        [Parameter(Position = 3, Mandatory = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.CloudDetailsName))]
        public string CloudDetailsName { get; set; }

        protected override void EndProcessing()
        {
            // Only this branch makes one batched call, and it writes only performance-optimized
            // results.
            if (CloudDetailsName != null)
            {
                WriteVerbose(string.Format(AuditMessages.AuditWorkingOnVm, string.Join(",", Vms)));

                MgmtResult<Dictionary<string, InstanceRecommendations>> recommendationsManagementResult = MgmtApi.GetVmRecommendation(Vms, Project, Zone, CloudDetailsName);
                if (Status.Failure.Equals(recommendationsManagementResult.ResultStatus))
                {
                    WriteError(RebuildErrorRecord(recommendationsManagementResult.ErrorInfo));
                    return;
                }

                // The response is keyed by VM id, so the output follows the dictionary's keys and
                // not the order of Vms.
                foreach (var vmRecommendations in recommendationsManagementResult.Response)
                {
                    string vmId = vmRecommendations.Key;
                    var recommendations = vmRecommendations.Value;
                    var performanceOptimizedRecommendations = recommendations.PerformanceOptimized;
                    // A missing PerformanceOptimized section becomes an empty list, so WriteObject
                    // writes nothing for that VM, and no null reaches ForEach.
                    var performanceOptimizedInstances = performanceOptimizedRecommendations == null ? new List<RecommendedInstance>() : performanceOptimizedRecommendations.RecommendedInstances;
                    WriteObject(vmId, performanceOptimizedInstances, ModelHelper.RecommendationType.PerformanceOptimized, performanceOptimizedRecommendations == null ? null : performanceOptimizedRecommendations.VmProvisioningInfo);
                }
            }
            else
            {
                // Each VM is requested on its own, so one failure is written as an error and the
                // loop goes on with the next id.
                foreach (var vmId in Vms)
                {
                    WriteVerbose(string.Format(AuditMessages.AuditWorkingOnVm, vmId));

                    MgmtResult<InstanceRecommendations> instanceRecommendations = MgmtApi.GetVmRecomendation(vmId, Project, Zone);

                    if (Status.Failure.Equals(instanceRecommendations.ResultStatus))
                    {
                        WriteError(RebuildErrorRecord(instanceRecommendations.ErrorInfo));
                        continue;
                    }

                    var performanceOptimizedRecommendations = instanceRecommendations.Response.PerformanceOptimized;
                    var performanceOptimizedInstances = performanceOptimizedRecommendations == null ? new List<RecommendedInstance>() : performanceOptimizedRecommendations.RecommendedInstances;
                    var costOptimizedRecommendations = instanceRecommendations.Response.CostOptimized;
                    var costOptimizedInstances = costOptimizedRecommendations == null ? new List<RecommendedInstance>() : costOptimizedRecommendations.RecommendedInstances;

                    WriteObject(vmId, performanceOptimizedInstances, ModelHelper.RecommendationType.PerformanceOptimized, performanceOptimizedRecommendations == null ? null : performanceOptimizedRecommendations.VmProvisioningInfo);
                    // The cost-optimized output carries VmUsageInfo, while the
                    // performance-optimized output carries VmProvisioningInfo.
                    WriteObject(vmId, costOptimizedInstances, ModelHelper.RecommendationType.CostOptimized, costOptimizedRecommendations == null ? null : costOptimizedRecommendations.VmUsageInfo);

                }
            }
        }

        /// <summary>
        /// Builds one VM wrapper and writes one recommendation object for each instance in the
        /// list. An empty list writes nothing.
        /// </summary>
        private void WriteObject(string vmId, List<RecommendedInstance> recommendedInstance, ModelHelper.RecommendationType type, object vmInfo)
        {
            VmDescriptionWrapper vm = new VmDescriptionWrapper(vmId);

            recommendedInstance.ForEach(instanceRec =>
            {
                VmRecommendationDescriptionWrapper vmWrapper;
                // The check compares exact runtime types, so an instance of a derived class does
                // not match and falls to the ArgumentException below.
                if (instanceRec.GetType() == typeof (RecommendedAzureInstance))
                {
                    vmWrapper = new VmRecommendationDescriptionWrapperAzure(vm, (RecommendedAzureInstance) instanceRec,
                        type, vmInfo);
                }else if (instanceRec.GetType() == typeof (RecommendedAwsInstance))
                {
                    vmWrapper = new VmRecommendationDescriptionWrapperAws(vm, (RecommendedAwsInstance) instanceRec,
                        type, vmInfo);
                }else if (instanceRec.GetType() == typeof (RecommendedGcpInstance))
                {
                    vmWrapper = new VmRecommendationDescriptionWrapperGcp(vm, (RecommendedGcpInstance) instanceRec,
                        type, vmInfo);
                }else
                {
                    // The throw happens inside the ForEach lambda, so it leaves EndProcessing, and
                    // the wrappers already written stay written.
                    throw new System.ArgumentException("Unknown recommended instance type: " + instanceRec.GetType());
                }
                WriteObject(vmWrapper);
            });
        }
    }

    [Cmdlet(VerbsLifecycle.Stop, PublicConst.NounNameGallatecMonitorVm)]
    public class StopMonitorVm : MonitorOperation
    {
        protected override void EndProcessing()
        {
            // Both fields must be set before base.EndProcessing runs, because the base reads them.
            MonitorVmOperation = MgmtApi.StopMonitorVm(Vms);
            MonitoringGallatecVmsMessage = AuditMessages.StopMonitoringGallatecVms;
            base.EndProcessing();
        }
    }

    [Cmdlet(VerbsLifecycle.Start, PublicConst.NounNameGallatecMonitorVm)]
    public class StartMonitorVm : MonitorOperation
    {
        protected override void EndProcessing()
        {
            MonitorVmOperation = MgmtApi.StartMonitorVm(Vms);
            MonitoringGallatecVmsMessage = AuditMessages.StartMonitoringGallatecVms;
            base.EndProcessing();
        }
    }

    [Cmdlet(VerbsCommon.Get, "GallatecMonitoredVm")]
    public class GetUsageMonitoredVms : PSCmdletCommon
    {
        protected override void ProcessRecord()
        {
            var response = MgmtApi.GetUsageMonitoredVms();
            if (Status.Failure.Equals(response.ResultStatus))
            {
                WriteError(RebuildErrorRecord(response.ErrorInfo));
                return;
            }
            response.Response.ToList().ForEach(monitoredVm =>
            {
                // The looked-up description has its Origin.EntityId overwritten with the monitored
                // VmId before it is wrapped and written.
                var vmDescription = GetManagedVmDescription(monitoredVm.VmId);
                vmDescription.Origin.EntityId = monitoredVm.VmId;
                WriteObject(new ManagedVmDescriptionWrapper(vmDescription));
            });
        }
    }
}
