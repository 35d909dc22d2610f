/*
 * Starts a cloud copy of each selected VM and then waits for the resulting tasks. Cloud settings
 * arrive as TestCloneParameters through GetDynamicParameters. EndProcessing reads them once to
 * pick a subnet, a single edge node and a pricing model for the whole batch, then calls the GCP
 * clone API per VM. A failure on one VM is written as a non-terminating error and the loop moves
 * on, so only successfully started tasks are waited on.
 */
namespace Galtefen.PowerShell.Commands.InstanceOperations
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using PowerShell.Framework;
    using PowerShell.Framework.DynamicParameters.TestGallatecClone;
    using PowerShell.Generated.Model;
    using Resources;
    using JetBrains.Annotations;

    /// <summary>
    /// This command runs new VM in the Cloud, not changing the status of the original VM.
    /// </summary>
    [Cmdlet(VerbsCommon.New, PublicConst.NounClone),UsedImplicitly]
    public class NewGallatecClone : InstanceOperation<TaskId>, IDynamicParameters
    {
        /// <summary>
        /// PowerShell binds user values into the returned object, so storing that same instance is
        /// what lets EndProcessing read them.
        /// </summary>
        public object GetDynamicParameters()
        {
            _runInCloudContext = new TestCloneParameters();
            return _runInCloudContext;
        }

        private TestCloneParameters _runInCloudContext;

        protected override string OperationName => "Test-GallatecClone";

        protected override Func<ManagedVmDescription, MgmtResult<TaskId>> Operation
        {
            // EndProcessing below drives each VM itself and does not call the base EndProcessing,
            // so no per-VM delegate is supplied.
            get { return null; }
        }

        protected override bool IsRestrictedToManagedVms() => false;
        protected override bool IsAsync() => false;

        protected override void EndProcessing()
        {
            // Returning here also skips edge-node selection and pricing validation, so Azure
            // pricing arguments are not checked when no VM was resolved.
            if (Vms == null || !Vms.Any())
                return;

            // Maps task id to VM id for progress reporting. A duplicate task id would make Add
            // throw, which the per-VM catch turns into an error.
            IDictionary<string, string> tasksToVmsTable = new Dictionary<string, string>();
            var subnetId = GetSubnetId();
            // One edge node is chosen for the whole batch, not per VM as in
            // Invoke-GallatecMigration.
            var selectedEdgeNode = AutoEdgeNodePicker.AutoChooseEdgeNode(this, MgmtApi, _runInCloudContext.EdgeNode, subnetId, _runInCloudContext.CloudExtension);

            // Built once before the loop; for Azure it can end the command before any VM is
            // touched.
            var pricingModel = BuildPricingModel(_runInCloudContext);

            foreach (var vmId in Vms)
            {
                try
                {
                    WriteVerbose(string.Format(AuditMessages.AuditWorkingOnVm, vmId));
                    var taskRes = CloneVmToCloud(vmId, subnetId, selectedEdgeNode, pricingModel);
                    // A Failure result is reported with the server's error info, and the VM never
                    // enters the wait table.
                    if (Status.Failure.Equals(taskRes.ResultStatus))
                    {
                        WriteError(PSCmdletCommon.RebuildErrorRecord(taskRes.ErrorInfo));
                        continue;
                    }
                    tasksToVmsTable.Add(taskRes.Response.Value, vmId);
                }
                catch (Exception e)
                {
                    // Any exception, such as an unsupported provider from CloneVmToCloud, becomes
                    // a non-terminating error naming the VM, so the remaining VMs still run.
                    WriteError(new ErrorRecord(new ArgumentException(
                        string.Format(Exceptions.CannotRunVmInCloud,
                            vmId, e.Message)),
                        ErrorId.OperationFailed, ErrorCategory.SyntaxError, vmId));
                }
            }

            // Waits only on tasks that started; if every VM failed, the table is empty.
            WaitForTasksAndWriteVmObjects(tasksToVmsTable, AuditMessages.TestCloneProgress);
        }

        /// <summary>
        /// Azure takes no pricing options: setting any of PricingModelType, MaxPriceUSD or
        /// DefinedDurationHours ends the command, and otherwise the result is null. Every other
        /// provider defers to GetPricingModel.
        /// </summary>
        private PricingModel BuildPricingModel(TestCloneParameters runInCloudContext)
        {
            if (CloudProvider.Azure.Equals(runInCloudContext.CloudExtension.CloudProvider))
            {
                if ((runInCloudContext.PricingModelType != null) || (runInCloudContext.MaxPriceUSD != null) || (runInCloudContext.DefinedDurationHours != null))
                {
                    ThrowTerminatingError(new ErrorRecord(new ArgumentException(Exceptions.PricingModelAzureException),
                        ErrorId.BadInput, ErrorCategory.InvalidOperation, null));
                }
                return null;
            }
            return GetPricingModel(runInCloudContext);
        }

        private MgmtResult<TaskId> CloneVmToCloud(string vmId, string userSubnetId, string selectedEdgeNode,
            PricingModel pricingModel)
        {
            // Only GCP is supported; other providers throw, and the loop in EndProcessing catches
            // that.
            switch (_runInCloudContext.CloudExtension.CloudProvider)
            {
                case CloudProvider.Gcp:
                    return MgmtApi.CloneToGcpCloud(vmId, _runInCloudContext.CloudExtension.CloudExtensionId,
                        _runInCloudContext.InstanceType, userSubnetId, _runInCloudContext.StaticAddress,
                        selectedEdgeNode, _runInCloudContext.NetworkTags, _runInCloudContext.TargetInstanceName,
                        _runInCloudContext.ProjectId, _runInCloudContext.ServiceAccountId, _runInCloudContext.UseEphemeralExternalIp.IsPresent,
                        _runInCloudContext.PublicIp, _runInCloudContext.OsLicenseType, _runInCloudContext.featureFlags);
                default:
                    throw new ArgumentException("Unknown cloud provider: " + _runInCloudContext.CloudExtension.CloudProvider);
            }
        }

        private string GetSubnetId()
        {
            return _runInCloudContext.SubnetId ??
                   _runInCloudContext.CloudExtension.CloudInfo.WorkloadDefaultSubnetId;
        }

        private List<string> GetSecurityGroupId()
        {
            return _runInCloudContext.SecurityGroupIds ??
                   new List<string> { _runInCloudContext.CloudExtension.CloudInfo.WorkloadDefaultSecurityGroupId };
        }

        protected override void FillVms()
        {
            // Ids are always resolved as vCenter ids; there is no AWS path here.
            Vms.AddRange(HandleVcIds(Id));
        }
    }
}
