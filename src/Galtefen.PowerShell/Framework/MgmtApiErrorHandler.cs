/*
 * Wraps every management API call so that an exception from the service is caught and handed back
 * as data rather than thrown. Each public method builds a lambda around the matching call on the
 * injected service and passes it to SafeRun. SafeRun runs it once and fills a MgmtResult with
 * either the response and a Success status, or a PowerShell ErrorRecord and a Failure status.
 * TranslateExceptionToErrorRecord picks the error id and category from the exception's type, and
 * for 401 responses from its status code. The only shared state is the service reference, so
 * callers check ResultStatus before reading Response or ErrorInfo.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Net;
using System.Web;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper.CloudExtension;

namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// Wraps Mgmt API calls in a try-catch block that handles all known exceptions
    /// All calls return a MgmtResult, that holds either the result or the error that was thrown
    /// </summary>
    public class MgmtApiErrorHandler
    {

        /// <summary>
        /// Set once by the constructor and used by every wrapped call. Nothing checks it for null,
        /// so a null service only fails when a wrapper's lambda runs. The NullReferenceException is
        /// then caught by SafeRun and reported under the UnexpectedException error id.
        /// </summary>
        private readonly IMgmtApiService mgmtApi;

        /// <summary>
        /// Takes the service as given and performs no calls or validation, so constructing the
        /// handler cannot fail on its own.
        /// </summary>
        public MgmtApiErrorHandler(IMgmtApiService mgmtApi)
        {
            this.mgmtApi = mgmtApi;
        }

        public MgmtResult<CloudExtensionDescription> DescribeCe(string cloudExtensionId)
        {
            // The call sits inside a lambda so that it runs within SafeRun's try block. Calling
            // the service here directly would let its exceptions escape before SafeRun could
            // translate them.
            return SafeRun(() => mgmtApi.DescribeCe(cloudExtensionId));
        }

        public MgmtResult<IList<CloudExtensionDescription>> DescribeCes()
        {
            return SafeRun(() => mgmtApi.DescribeCes());
        }

        public MgmtResult<IList<SecurityGroup>> DescribeCeSecurityGroups(string cloudExtensionId)
        {
            return SafeRun(() => mgmtApi.DescribeCeSecurityGroups(cloudExtensionId));
        }

        public MgmtResult<IList<ResourceGroup>> DescribeCeResourceGroups(string cloudExtensionId)
        {
            return SafeRun(() => mgmtApi.DescribeCeResourceGroups(cloudExtensionId));
        }

        public MgmtResult<IList<Subnet>> DescribeCeSubnets(string cloudExtensionId)
        {
            return SafeRun(() => mgmtApi.DescribeCeSubnets(cloudExtensionId));
        }

        public MgmtResult<CredentialsId> SaveCredentials(string name, CloudCredentials credentials)
        {
            return SafeRun(() => mgmtApi.SaveCredentials(name, credentials));
        }

        public MgmtResult<TaskId> SaveCloudDetails(CloudDetails cloudDetails)
        {
            return SafeRun(() => mgmtApi.SaveCloudDetails(cloudDetails));
        }

        /// <summary>
        /// This overload takes one string and returns a single CloudDetails; the parameterless
        /// overload below returns the whole list.
        /// </summary>
        public MgmtResult<CloudDetails> GetCloudDetails(string cloudDetails)
        {
            return SafeRun(() => mgmtApi.GetCloudDetails(cloudDetails));
        }

        public MgmtResult<IList<CloudDetails>> GetCloudDetails()
        {
            return SafeRun(() => mgmtApi.GetCloudDetails());
        }

        public MgmtResult<TaskId> RemoveCloudDetails(string name)
        {
            return SafeRun(() => mgmtApi.RemoveCloudDetails(name));
        }

        public MgmtResult<TaskId> RepairCloudDetails(string name)
        {
            return SafeRun(() => mgmtApi.RepairCloudDetails(name));
        }

        public MgmtResult<CredentialsDescription> GetCredentials(string name)
        {
            return SafeRun(() => mgmtApi.GetCredentials(name));
        }

        public MgmtResult<IList<CredentialsDescription>> GetCredentials()
        {
            return SafeRun(() => mgmtApi.GetCredentials());
        }

        /// <summary>
        /// The result type is object, so Response holds whatever the service returns, with no typed
        /// payload promised.
        /// </summary>
        public MgmtResult<object> RemoveCredentials(string name)
        {
            return SafeRun(() => mgmtApi.RemoveCredentials(name));
        }

        public MgmtResult<TaskId> CreateGcpCe(NewCloudExtensionDetails details)
        {
            return SafeRun(() => mgmtApi.CreateGcpCe(details));
        }

        public MgmtResult<TaskId> StartCe(string ceId)
        {
            return SafeRun(() => mgmtApi.StartCe(ceId));
        }

        public MgmtResult<TaskId> StopCe(string ceId)
        {
            return SafeRun(() => mgmtApi.StopCe(ceId));
        }

        public MgmtResult<TaskId> RepairCe(string ceId)
        {
            return SafeRun(() => mgmtApi.RepairCe(ceId));
        }

        public MgmtResult<TaskId> UpgradeCe(string ceId)
        {
            return SafeRun(() => mgmtApi.UpgradeCe(ceId));
        }

        public MgmtResult<TaskId> ReconfigureCe(string ceId, ReconfigureCloudExtensionRequest req)
        {
            return SafeRun(() => mgmtApi.ReconfigureCe(ceId, req));
        }

        public MgmtResult<TaskId> DeleteCe(string ceId)
        {
            return SafeRun(() => mgmtApi.DeleteCe(ceId));
        }

        public MgmtResult<ManagedVmDescription> DescribeManagedVm(string vmId)
        {
            return SafeRun(() => mgmtApi.DescribeManagedVm(vmId));
        }

        public MgmtResult<TaskId> StartManagedVm(string vmId)
        {
            return SafeRun(() => mgmtApi.StartManagedVm(vmId));
        }

        public MgmtResult<TaskId> RebootManagedVm(string vmId)
        {
            return SafeRun(() => mgmtApi.RebootManagedVm(vmId));
        }

        public MgmtResult<TaskId> StopManagedVm(string vmId)
        {
            return SafeRun(() => mgmtApi.StopManagedVm(vmId));
        }

        public MgmtResult<TaskId> ReconfigureManagedVm(string vmId, ReconfigureVmRequest req)
        {
            return SafeRun(() => mgmtApi.ReconfigureManagedVm(vmId, req));
        }

        public MgmtResult<TaskId> StartManagedVmMigration(string vmId)
        {
            return SafeRun(() => mgmtApi.StartManagedVmMigration(vmId));
        }

        public MgmtResult<TaskId> StartPrepareToDetach(string vmId, TargetStorageSpec storageParams)
        {
            return SafeRun(() => mgmtApi.StartPrepareToDetach(vmId, storageParams));
        }

        public MgmtResult<TaskId> StartDetach(string vmId, DetachVmRequest request)
        {
            return SafeRun(() => mgmtApi.StartDetach(vmId, request));
        }

        public MgmtResult<TaskId> StopDetach(string vmId)
        {
            return SafeRun(() => mgmtApi.StopDetach(vmId));
        }

        public MgmtResult<TaskId> StartUpgradeOs(string vmId)
        {
            return SafeRun(() => mgmtApi.StartUpgradeOs(vmId));
        }

        public MgmtResult<TaskId> StopUpgradeOs(string vmId)
        {
            return SafeRun(() => mgmtApi.StopUpgradeOs(vmId));
        }

        public MgmtResult<TaskId> StartDetachCleanup(string vmId, bool force)
        {
            return SafeRun(() => mgmtApi.StartDetachCleanup(vmId, force));
        }

        public MgmtResult<TaskId> RunInGcpCloud(string vmId, string ceId, string instanceType, string userSubnetId,
        string address, string edgeNode, bool writeback, List<string> networkTags, string targetInstanceName,
        string cloudDetailsName, string projectId, string serviceAccountId, bool useEphemeral,
        string publicIp, string osLicenseType, List<Tag> featureFlags)
        {
            // All sixteen arguments are forwarded positionally in the same order as this method's
            // parameters, so a change to the service signature must be mirrored here argument for
            // argument.
            return SafeRun(() => mgmtApi.RunInGcpCloud(vmId, ceId, instanceType, userSubnetId, address, edgeNode, writeback,
                networkTags, targetInstanceName, cloudDetailsName, projectId, serviceAccountId,
                useEphemeral, publicIp, osLicenseType, featureFlags));
        }

        /// <summary>
        /// Differs from RunInGcpCloud by the extra storageParams argument, which is forwarded
        /// between writeback and networkTags.
        /// </summary>
        public MgmtResult<TaskId> FullMigrationGcp(string vmId, string ceId, string instanceType, string userSubnetId, string address,
        string edgeNode, bool writeback, TargetStorageSpec storageParams, List<string> networkTags, string targetInstanceName,
        string cloudDetailsName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType,
        List<Tag> featureFlags)
        {
            return SafeRun(() => mgmtApi.FullMigrationGcp(vmId, ceId, instanceType, userSubnetId, address, edgeNode, writeback,
                storageParams, networkTags, targetInstanceName, cloudDetailsName, projectId, serviceAccountId,
                useEphemeral, publicIp, osLicenseType, featureFlags));
        }

        /// <summary>
        /// Unlike the other GCP migration wrappers, this signature puts networkTags fourth, right
        /// after instanceType. Callers must follow this order, not the service's.
        /// </summary>
        public MgmtResult<TaskId> OfflineMigrationGcp(string vmId, string ceId, string instanceType, List<string> networkTags,
        string userSubnetId, string address, string edgeNode, TargetStorageSpec storageParams, string targetInstanceName,
        string cloudDetailName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp,
        string osLicenseType, List<Tag> featureFlags)
        {
            // Here networkTags is passed after storageParams, matching the service's order rather
            // than this method's parameter order.
            return SafeRun(() => mgmtApi.OfflineMigrationGcp(vmId, ceId, instanceType, userSubnetId, address, edgeNode, storageParams,
                networkTags, targetInstanceName, cloudDetailName, projectId, serviceAccountId,
                useEphemeral, publicIp, osLicenseType, featureFlags));
        }

        public MgmtResult<TaskId> RunOnPrem(string vmId, bool forceMoveBack)
        {
            return SafeRun(() => mgmtApi.RunOnPrem(vmId, forceMoveBack));
        }

        /// <summary>
        /// Takes neither a cloudDetailsName nor a writeback flag, unlike the run and migration
        /// wrappers above.
        /// </summary>
        public MgmtResult<TaskId> CloneToGcpCloud(string vmId, string ceId, string instanceType, string userSubnetId, string address,
        string edgeNode, List<string> networkTags, string targetInstanceName, string projectId, string serviceAccountId, bool useEphemeral,
        string publicIp, string osLicenseType, List<Tag> featureFlags)
        {
            return SafeRun(() => mgmtApi.CloneToGcpCloud(vmId, ceId, instanceType, userSubnetId, address, edgeNode, networkTags,
                targetInstanceName, projectId, serviceAccountId, useEphemeral,
                publicIp, osLicenseType, featureFlags));
        }

        public MgmtResult<TaskId> DeleteClone(string vmId, bool force)
        {
            return SafeRun(() => mgmtApi.DeleteClone(vmId, force));
        }

        public MgmtResult<IList<ManagedVmDescription>> GetVmIds(PageRequest req, bool getOnlyManagedVms)
        {
            return SafeRun(() => mgmtApi.GetVmIds(req, getOnlyManagedVms));
        }

        public MgmtResult<IList<MonitoredVm>> GetUsageMonitoredVms()
        {
            return SafeRun(() => mgmtApi.GetUsageMonitoredVms());
        }

        public MgmtResult<InstanceRecommendations> GetVmRecomendation(string vmId, string project, string zone)
        {
            return SafeRun(() => mgmtApi.GetVmRecomendation(vmId, project, zone));
        }

        /// <summary>
        /// Takes a list of instance ids plus a cloudDetailsName and returns a dictionary, where the
        /// overload above takes one id and returns a single InstanceRecommendations.
        /// </summary>
        public MgmtResult<Dictionary<string, InstanceRecommendations>> GetVmRecommendation(List<String> instanceIds, string project, string zone, string cloudDetailsName)
        {
            return SafeRun(() => mgmtApi.GetVmRecommendation(instanceIds, project, zone, cloudDetailsName));
        }

        public MgmtResult<object> StartMonitorVm(List<string> vmId)
        {
            return SafeRun(() => mgmtApi.StartMonitorVm(vmId));
        }

        public MgmtResult<object> StopMonitorVm(List<string> vmId)
        {
            return SafeRun(() => mgmtApi.StopMonitorVm(vmId));
        }

        public MgmtResult<TaskDescription> DescribeTask(string taskId)
        {
            return SafeRun(() => mgmtApi.DescribeTask(taskId));
        }

        public MgmtResult<TaskDescriptionPage> DescribeTasks()
        {
            return SafeRun(() => mgmtApi.DescribeTasks());
        }

        public MgmtResult<TaskDescriptionPage> DescribeVmTasks(PageRequest pageRequest)
        {
            return SafeRun(() => mgmtApi.DescribeVmTasks(pageRequest));
        }

        public MgmtResult<TaskDescription> CancelTask(string taskId)
        {
            return SafeRun(() => mgmtApi.CancelTask(taskId));
        }

        public MgmtResult<string> GetGcpSuggestedName(string originalName)
        {
            return SafeRun(() => mgmtApi.GetGcpSuggestedName(originalName));
        }

        public MgmtResult<string> GetAzureSuggestedName(string originalName)
        {
            return SafeRun(() => mgmtApi.GetAzureSuggestedName(originalName));
        }

        public MgmtResult<string> InvokeJmxOperation(string jmxUri, KeyValuePair<string, string>[] content, string mediaType)
        {
            return SafeRun(() => mgmtApi.InvokeJmxOperation(jmxUri, content, mediaType));
        }

        public MgmtResult<IList<InstanceType>> GetAwsCeInstanceTypes(string cloudExtensionId)
        {
            // The public name differs from the forwarded service method, GetAwsInstanceTypes; a
            // search for one name will not find the other.
            return SafeRun(() => mgmtApi.GetAwsInstanceTypes(cloudExtensionId));
        }

        public MgmtResult<IList<InstanceType>> GetAzureVmSizes(string cloudExtensionId)
        {
            return SafeRun(() => mgmtApi.GetAzureVmSizes(cloudExtensionId));
        }

        public MgmtResult<IList<InstanceType>> GetGcpMachineTypes(string cloudExtensionId)
        {
            return SafeRun(() => mgmtApi.GetGcpMachineTypes(cloudExtensionId));
        }

        public MgmtResult<TaskId> Upgrade(string checksum)
        {
            return SafeRun(() => mgmtApi.Upgrade(checksum));
        }

        public MgmtResult<TaskId> DownloadUpgradePackage(string packageUrl, string checksum)
        {
            return SafeRun(() => mgmtApi.DownloadUpgradePackage(packageUrl, checksum));
        }

        /// <summary>
        /// Runs the action exactly once and never rethrows an exception the action throws, since
        /// the catch takes every Exception type. Only an exception raised by
        /// TranslateExceptionToErrorRecord itself could leave this method.
        /// </summary>
        private MgmtResult<T> SafeRun<T>(Func<T> action)
        {
            MgmtResult<T> res = new MgmtResult<T>();
            try
            {
                // The response is assigned before the status. If action throws, Response is never
                // written and keeps whatever MgmtResult starts with.
                res.Response = action();
                // Success is set only after action has returned, so a Success status always means
                // Response came from a completed call.
                res.ResultStatus = Status.Success;
            }
            catch (Exception e)
            {
                // ErrorInfo is filled only on this path; on success it is left as MgmtResult
                // initializes it.
                res.ErrorInfo = TranslateExceptionToErrorRecord(e);
                res.ResultStatus = Status.Failure;
            }

            return res;
        }

        /// <summary>
        /// The type checks run in order and the first match wins. FullHttpRequestException is
        /// tested before HttpRequestException, so if it derives from that type it still gets the
        /// server message attached.
        /// </summary>
        private ErrorRecord TranslateExceptionToErrorRecord(Exception e)
        {
            // The fourth ErrorRecord argument is the record's target object. Here it carries the
            // message text from the exception's ErrorInfo, which the generic HTTP branch below
            // leaves null.
            if (e is FullHttpRequestException)
                return new ErrorRecord(e, Resources.ErrorId.HttpBadResponse, ErrorCategory.InvalidResult,
                    ((FullHttpRequestException)e).ErrorInfo.message);
            if (e is HttpRequestException)
            {
                // A 401 status replaces the original exception with an UnauthorizedAccessException
                // built from a resource message, filed as InvalidData. Any other status code keeps
                // the original exception under HttpBadResponse.
                if (((HttpRequestException)e).StatusCode == HttpStatusCode.Unauthorized)
                    return new ErrorRecord(new UnauthorizedAccessException(Resources.Exceptions.BadUserNameOrPassword),
                        Resources.ErrorId.BadUsernameOrPassword, ErrorCategory.InvalidData, null);

                return new ErrorRecord(e, Resources.ErrorId.HttpBadResponse, ErrorCategory.InvalidResult, null);
            }
            // Every AggregateException is reported as ConnectionFailed, whatever its inner
            // exception is. Only the unwrapped base exception is kept in the record.
            if (e is AggregateException)
                return new ErrorRecord(GetBaseException((AggregateException)e), Resources.ErrorId.ConnectionFailed,
                    ErrorCategory.InvalidResult, null);

            // A null-argument failure is presented to the user as a missing element, in the
            // ObjectNotFound category, rather than as a programming error.
            if (e is ArgumentNullException)
                return new ErrorRecord(e, Resources.ErrorId.ElementNotFound, ErrorCategory.ObjectNotFound, null);

            // The fallback for every exception type not matched above. It keeps the original
            // exception so its message and stack trace still reach the ErrorRecord.
            return new ErrorRecord(e, Resources.ErrorId.UnexpectedException, ErrorCategory.InvalidResult, null);
        }

        private Exception GetBaseException(AggregateException e)
        {
            // The first call strips nested single-item AggregateExceptions; the second walks the
            // remaining InnerException chain to its end. For example,
            // Aggregate(WebException(SocketException)) yields WebException from the first call and
            // SocketException from the second. An aggregate holding two or more inner exceptions
            // is returned unchanged by both calls.
            return e.GetBaseException().GetBaseException();
        }
    }
}
