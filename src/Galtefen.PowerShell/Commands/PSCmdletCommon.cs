/*
 * Gives the cmdlets one shared setup and a set of helpers over the management API. BeginProcessing
 * demands the connector session variable and wraps it in MgmtApi, which every helper calls, so no
 * helper works before that step. The VM helpers turn raw id strings into deduplicated, normalized
 * ids, fetch VM descriptions in one unbounded page and report requested ids that come back
 * missing. The task helpers describe a started task and emit it or its error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using System.Threading;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Resources;
using Galtefen.PowerShell.Utils;

namespace Galtefen.PowerShell.Commands
{
    /// <summary>
    /// Base for the cmdlets here: every one needs the connector that an earlier session command
    /// stores in the global GaltefenServerConnector variable.
    /// </summary>
    public class PSCmdletCommon : PSCmdlet
    {
        /// <summary>
        /// Resource base name that the Parameter attributes use to look up help message text.
        /// </summary>
        protected const string HelpMessageBaseName = "HelpMessages";

        /// <summary>
        /// Set in BeginProcessing, so it is null until that runs.
        /// </summary>
        protected MgmtApiErrorHandler MgmtApi;

        protected override void BeginProcessing()
        {
            // The check must come first: it ends the cmdlet with a terminating error before
            // InitConnection tries to cast a missing connector.
            CheckSessionVariables();
            InitConnection();
        }

        private void InitConnection()
        {
            // The stored value must implement IMgmtApiService, or the cast throws
            // InvalidCastException.
            var galtefenServerConnector = (IMgmtApiService)SessionState.PSVariable.GetValue(PublicConst.GaltefenConnectorVariable);
            MgmtApi = new MgmtApiErrorHandler(galtefenServerConnector);
        }

        private void CheckSessionVariables()
        {
            if (SessionState.PSVariable.GetValue(PublicConst.GaltefenConnectorVariable) != null)
            {
                return;
            }

            this.WriteVerbose(AuditMessages.AuditVariablesAreMissing);
            this.ThrowTerminatingError(
                new ErrorRecord(new ArgumentException(Exceptions.GaltefenManagerDisconnected),
                    ErrorId.GaltefenManagerDisconnected, ErrorCategory.ConnectionError, null));
        }

        protected string GetVmGallatecId(MgmtResult<ManagedVmDescription> managedVm)
        {
            return managedVm.Response.StateInfo.Id.Value;
        }

        protected string GetVmGallatecId(ManagedVmDescription managedVm)
        {
            return managedVm.StateInfo.Id.Value;
        }

        protected List<ManagedVmDescription> GetVmsByPageRequest(PageRequest pageRequest, bool getOnlyManagedVms)
        {
            var vms = MgmtApi.GetVmIds(pageRequest, getOnlyManagedVms);
            if (Status.Success.Equals(vms.ResultStatus))
            {
                return vms.Response.ToList();
            }
            else
            {
                // ThrowTerminatingError throws, so the trailing throw is reached only if it
                // returns, and it keeps the method from ending without a value.
                ThrowTerminatingError(RebuildErrorRecord(vms.ErrorInfo));
            }

            throw new CmdletInvocationException();
        }

        private PageRequest getPageRequest(List<string> vms, bool filterByOriginId)
        {
            // Page 0 with size int.MaxValue asks for every matching VM in one page. A null list
            // leaves the filter unset, so all VMs are requested; otherwise each string becomes a
            // VmId in an origin-id or plain id filter.
            var pageRequest = new PageRequest
            {
                Page = 0,
                Size = int.MaxValue
            };

            if (vms != null)
            {
                if (filterByOriginId)
                {
                    pageRequest.Filter = new OriginIdFilter
                    {
                        Ids = new List<EntityId>(vms.Select(vm => new VmId { Value = vm }))
                    };
                }
                else
                {
                    pageRequest.Filter = new IdFilter
                    {
                        Ids = new List<EntityId>(vms.Select(vm => new VmId { Value = vm }))
                    };
                }
            }

            return pageRequest;
        }

        protected List<ManagedVmDescription> FilterManagedVms(List<string> vms, bool reportUnmanaged = true, bool getVcenterVm = true)
        {
            // getVcenterVm is passed on as the filterByOriginId flag, and only managed VMs are
            // requested.
            return GetVms(vms, reportUnmanaged, getVcenterVm, getOnlyManagedVms: true);
        }

        protected List<ManagedVmDescription> FilteredVmSet = new List<ManagedVmDescription>();

        protected List<ManagedVmDescription> GetVmsIncludingUnmanaged(List<string> vms, bool warn, bool filterByOriginId = true)
        {
            // The warn flag controls the missing-id errors, and unmanaged VMs are included in the
            // fetch.
            return GetVms(vms, warn, filterByOriginId, getOnlyManagedVms: false);
        }

        private List<ManagedVmDescription> GetVms(List<string> vms, bool reportUnmanaged, bool filterByOriginId, bool getOnlyManagedVms)
        {
            var pageRequest = getPageRequest(vms, filterByOriginId);
            var filteredVms = GetVmsByPageRequest(pageRequest, getOnlyManagedVms);

            if (reportUnmanaged)
            {
                // Requested ids are compared with each result's origin entity id; for example,
                // asking for vm-1 and vm-2 and getting only origin vm-1 back reports one not-found
                // error, for vm-2. Except also drops repeats, so a duplicated id is reported once.
                var foundVmOriginIds = filteredVms.Select(v => v.Origin.EntityId);
                var nonManagedVms = vms.Except(foundVmOriginIds).ToList();
                nonManagedVms.ForEach(vm =>
                {
                    WriteError(new ErrorRecord(new ArgumentException(string.Format(Exceptions.VmIsNotInCloudError, vm)),
                        ErrorId.ElementNotFound, ErrorCategory.ObjectNotFound, PublicConst.VirtualMachine + vm));
                });
            }

            return filteredVms;
        }

        protected static ErrorRecord RebuildErrorRecord(ErrorRecord errorRecord)
        {
            // Copies the exception, error id, category and target into a fresh record for this
            // cmdlet to write.
            return new ErrorRecord(
                errorRecord.Exception,
                errorRecord.FullyQualifiedErrorId,
                errorRecord.CategoryInfo.Category,
                errorRecord.TargetObject);
        }

        protected static ErrorRecord RebuildErrorRecordForVm(ErrorRecord errorRecord, object targetObject)
        {
            // The message gains a VM prefix and the original stays as the inner exception; for
            // example, target vm-12 with message timeout gives VM vm-12:timeout. The record's
            // target object stays the original one.
            var ex = new Exception("VM " + targetObject + ":" + errorRecord.Exception.Message, errorRecord.Exception);

            return new ErrorRecord(
                ex,
                errorRecord.FullyQualifiedErrorId,
                errorRecord.CategoryInfo.Category,
                errorRecord.TargetObject);
        }

        protected void GetVmRequest(string vmId)
        {
            var response = GetManagedVmDescription(vmId);
            WriteObject(new ManagedVmDescriptionWrapper(response));
        }

        protected ManagedVmDescription GetManagedVmDescription(string vmId)
        {
            WriteVerbose(string.Format(AuditMessages.AuditRestRequest, PublicConst.HttpGetMethod, vmId));

            // Retry count and delay come from session variables, defaulting to 2 attempts and
            // 10000 ms between them.
            var retryCount = GetIntSessionVariable(PublicConst.RetryCount, 2);
            var retryDelay = GetIntSessionVariable(PublicConst.RetryWaitTime, 10000);

            var tries = 0;
            ManagedVmDescription managedVmResponse = null;

            // Each pass makes one describe call, so retryCount is the total number of attempts; a
            // count of 0 or less makes no call and returns null.
            while (tries < retryCount)
            {
                var response = MgmtApi.DescribeManagedVm(vmId);

                if (Status.Failure.Equals(response.ResultStatus))
                {
                    // With the default count of 2, a failure on attempt 0 sleeps and retries, and
                    // a failure on attempt 1 throws with the error text.
                    if (tries + 1 >= retryCount)
                    {
                        throw new CmdletInvocationException(response.ErrorInfo.ToString());
                    }
                    Thread.Sleep(retryDelay);
                    tries++;
                    continue;
                }

                managedVmResponse = response.Response;

                // A description without a target is final and is returned at once.
                if (managedVmResponse.Target == null)
                {
                    break;
                }

                IDictionary<string, string> target = managedVmResponse.Target.ErrorDetails;

                string errorMessage;
                // Only an error message containing Too Many Requests counts as rate limiting; any
                // other target error is returned as it is.
                bool rateLimitError = target != null &&
                        target.TryGetValue("ErrorMessage", out errorMessage) &&
                        errorMessage != null && errorMessage.Contains("Too Many Requests");
                if (!rateLimitError)
                {
                    break;
                }

                // There is no sleep after the last attempt, because the loop then ends and returns
                // the still rate-limited description.
                if (tries + 1 < retryCount)
                {
                    Thread.Sleep(retryDelay);
                }

                tries++;
            }
            return managedVmResponse;
        }

        private int GetIntSessionVariable(string variable, int defaultValue)
        {
            var result = defaultValue;
            var sessionVariable = SessionState.PSVariable.Get(variable);
            if (sessionVariable != null)
            {
                // The session value must be a boxed int; any other type makes this unboxing cast
                // throw.
                result = (int) sessionVariable.Value;
            }

            return result;
        }

        protected List<string> HandleAwsIds(string[] vmIds)
        {
            // The method group resolves to the private two-argument overload that matches the
            // Func, not to this public one.
            return this.HandleIds(vmIds, this.HandleAwsIds);
        }

        protected List<string> HandleVcIds(string[] vmIds)
        {
            return this.HandleIds(vmIds, this.HandleVcIds);
        }
        
        private List<string> HandleIds(string[] vmIds, Func<string, HashSet<string>, bool> handleIds)
        {
            // The HashSet collapses duplicate ids, and the returned list's order is not tied to
            // input order.
            var workingQueue = new HashSet<string>();

            foreach (var vmId in vmIds)
            {
                // Ids the handler rejects are reported one by one as non-terminating errors and
                // left out of the result.
                if (!handleIds(vmId, workingQueue))
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(Exceptions.InvalidVmId), ErrorId.InvalidInputFormat, ErrorCategory.InvalidArgument, vmId));
                }
            }

            return workingQueue.ToList();
        }

        protected List<string> ConvertVsphereIdsToValid(string[] vmIds)
        {
            var workingQueue = new HashSet<string>();

            foreach (var vmId in vmIds)
            {
                // Unlike HandleVcIds(string[]), ids not recognized as vSphere VM ids are kept
                // unchanged instead of being reported.
                if (!HandleVcIds(vmId, workingQueue))
                {
                    workingQueue.Add(vmId);
                }
            }

            return workingQueue.ToList();
        }

        private bool HandleAwsIds(string id, HashSet<string> workingQueue)
        {
            if (StringUtils.IsAwsVmId(id))
            {
                // Keeps only the trailing i- part with its letters and digits, in its original
                // case.
                HandleMatch(id, "i-[a-zA-Z0-9]+$", workingQueue);
                return true;
            }

            return false;
        }

        private bool HandleVcIds(string id, HashSet<string> workingQueue)
        {
            if (StringUtils.IsVcVmId(id))
            {
                // Lowercasing before the match turns an id ending in VM-42 into vm-42.
                HandleMatch(id.ToLower(), "vm\\-\\d+$", workingQueue);

                return true;
            }

            return false;
        }

        private void HandleMatch(string id, string vmIdReg, HashSet<string> workingQueue)
        {
            var matched = Regex.Match(id, vmIdReg);
            var matchedId = matched.Groups[0].Value;
            WriteVerbose(string.Format(AuditMessages.AuditAddVmToWorkingQueue, matchedId));
            workingQueue.Add(matchedId);
        }

        protected void GetTaskResult(MgmtResult<TaskId> result)
        {
            // A failed start is written as a rebuilt error, and no task lookup follows.
            if (Status.Failure.Equals(result.ResultStatus))
            {
                WriteError(RebuildErrorRecord(result.ErrorInfo));

                return;
            }

            var taskResult = GetTask(result.Response);
            // Null means GetTask has already written its error, so nothing more is emitted.
            if (taskResult == null)
            {
                return;
            }

            WriteVerbose(taskResult.ToString());
            WriteObject(taskResult);
        }

        protected TaskDescriptionWrapper GetTask(TaskId taskId)
        {
            MgmtResult<TaskDescription> checkStatus;
            try
            {
                checkStatus = MgmtApi.DescribeTask(taskId.Value);
            }
            // ReSharper disable once CatchAllClause
            catch (Exception e)
            {
                // Any exception from the describe call becomes a non-terminating OperationStopped
                // error carrying the exception message, and returning null tells the caller to
                // stop.
                WriteError(new ErrorRecord(new ArgumentException(string.Format(Exceptions.RequestUpgradePackageException, e.Message)),
                ErrorId.OperationFailed, ErrorCategory.OperationStopped, null));
                return null;
            }

            if (Status.Failure.Equals(checkStatus.ResultStatus))
            {
                // A failed describe writes the returned error record directly, without rebuilding
                // it.
                WriteError(checkStatus.ErrorInfo);
                return null;
            }

            return new TaskDescriptionWrapper(checkStatus.Response);
        }
    }
}
