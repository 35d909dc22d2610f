/*
 * Creates cloud extensions through the GCP creation API and writes a description of each resulting
 * task. BeginProcessing checks that the proxy host and port are supplied together. ProcessRecord
 * then runs one creation per valid datacenter ID, or a single creation with no datacenter when
 * none is given. Each creation builds a NewCloudExtensionDetails from the parameters and submits
 * it; if a task ID comes back, the task is looked up and emitted as a TaskDescriptionWrapper.
 * Failures at each step are written as non-terminating errors, so later datacenters still run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Galtefen.PowerShell.Resources;
using Status = Galtefen.PowerShell.Framework.Status;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using CeSize = Galtefen.PowerShell.Generated.Model.CeSize;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.ModelHelper.CloudExtension;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    [Cmdlet(VerbsCommon.New, PublicConst.NounGallatecCe)]
    [OutputType(typeof(CloudExtensionDescriptionWrapper))]
    public class NewGallatecCe : PSCmdletCommon
    {
        /// <summary>
        /// Bound from the DatacenterId property of piped objects, so ProcessRecord runs once for
        /// each such object with its value.
        /// </summary>
        [Parameter(Position = 0, Mandatory = false, ValueFromPipelineByPropertyName = true, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeDatacenterId))]
        public string[] DatacenterId { get; set; }
        [Parameter(Position = 1, Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeName))]
        public string Name { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeSize))]
        public CeSize Size { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeWorkloadSubnet))]
        public string DefaultWorkloadSubnet { get; set; }
        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeEdgeSubnet))]
        public string CloudEdgeSubnet { get; set; }
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.ProxyHost))]
        public string ProxyHost { get; set; }
        /// <summary>
        /// Nullable so that BeginProcessing can tell an omitted port from one that was supplied.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.ProxyPort))]
        public int? ProxyPort { get; set; }
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.ProxyUseForData))]
        public SwitchParameter ProxyUseForData { get; set; }
        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.CustomTags))]
        public Hashtable CustomTags { get; set; }

        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeInfraProject))]
        public string InfraProjectId { get; set; }

        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeWorkloadProject))]
        public string DefaultInstanceProjectId { get; set; }

        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeDefaultInstanceServiceAccountId))]
        public string DefaultInstanceServiceAccountId { get; set; }

        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeSecondaryEdgeSubnet))]
        public string SecondaryCloudEdgeSubnet { get; set; }

        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCePrimaryFrontendZone))]
        public string PrimaryFrontendZone { get; set; }

        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeSecondaryFrontendZone))]
        public string SecondaryFrontendZone { get; set; }

        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeInfraNetworkTags))]
        public string[] InfraNetworkTags { get; set; }

        [Parameter(Mandatory = false, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeWorkloadDefaultNetworkTags))]
        public string[] WorkloadDefaultNetworkTags { get; set; }

        [Parameter(Mandatory = true, ValueFromPipelineByPropertyName = false, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.newGallatecCeServiceAccount))]
        public string CloudEdgeServiceAccountId { get; set; }

        /// <summary>
        /// Runs once before any record, so a half-specified proxy stops the command before anything
        /// is created.
        /// </summary>
        protected override void BeginProcessing()
        {
            if (ProxyHost != null || ProxyPort != null)
            {
                // Reached when exactly one of host and port is set, for example -ProxyHost alone;
                // ThrowTerminatingError ends the whole command.
                if (ProxyHost == null || ProxyPort == null)
                {
                    ThrowTerminatingError(
                        new ErrorRecord(new Exception(Exceptions.MissingProxyParameters), ErrorId.BadInput,
                            ErrorCategory.InvalidData, null));
                }
            }

            base.BeginProcessing();
        }

        protected override void ProcessRecord()
        {
            // Without a datacenter ID, one extension is requested with a null DatacenterId in the
            // request.
            if (DatacenterId == null)
            {
                runCreateCe(null);
                return;
            }
            // Each valid ID creates its own extension with the same name and settings. Malformed
            // IDs are reported by ExtractDataCenterId and skipped, so if every ID is malformed
            // nothing is created.
            foreach (var dcid in DatacenterId)
            {
                var dcMoRef = ExtractDataCenterId(dcid);
                if (dcMoRef != null)
                {
                    runCreateCe(dcMoRef);
                }
            }
        }

        private void runCreateCe(string dcId)
        {
            // Only ProxyHost decides whether a proxy is sent, and BeginProcessing has already made
            // sure ProxyPort is set whenever the host is. UseForData stays false unless the switch
            // was given.
            var proxyDefinition =
                  (ProxyHost != null)
                 ? new ProxyConfiguration
                 {
                     Host = ProxyHost,
                     Port = ProxyPort,
                     UseForData = ProxyUseForData
                 }
                     : null;

            var taskId = CreateGcpCe(dcId, proxyConfiguration: proxyDefinition);
            // The task ID is null after a failed creation, and DescribeTask then does nothing.
            DescribeTask(taskId);
        }

        /// <summary>
        /// Looks the task up once by its ID and writes the resulting wrapper both as verbose text
        /// and as pipeline output.
        /// </summary>
        private void DescribeTask(TaskId taskId)
        {
            if (taskId == null)
            {
                return;
            }
            try
            {
                var mgmtResult = MgmtApi.DescribeTask(taskId.Value);
                if (Status.Failure.Equals(mgmtResult.ResultStatus))
                {
                    WriteError(RebuildErrorRecord(mgmtResult.ErrorInfo));
                    return;
                }
                var taskDescriptionWrapper = new TaskDescriptionWrapper(mgmtResult.Response);
                WriteVerbose(taskDescriptionWrapper.ToString());
                WriteObject(taskDescriptionWrapper);
            }
            catch (Exception e)
            {
                WriteError(new ErrorRecord(new ArgumentException(Exceptions.ExceptionData, e.Message),
                    ErrorId.OperationFailed, ErrorCategory.InvalidResult, taskId));
            }
        }

        /// <summary>
        /// Maps the cmdlet parameters onto the request: the primary and secondary edge subnets
        /// become CloudEdgeSubnetA and CloudEdgeSubnetB, and the license type is fixed to
        /// GaltefenIssued. Returns the created task's ID, or writes the error and returns null when
        /// the call fails.
        /// </summary>
        private TaskId CreateGcpCe(string dcMoRef, ProxyConfiguration proxyConfiguration)
        {
            NewCloudExtensionDetails NewCEValues = new NewCloudExtensionDetails()
            {
                DatacenterId = dcMoRef,
                Name = Name,
                InfraProjectId = InfraProjectId,
                DefaultInstanceProjectId = DefaultInstanceProjectId,
                DefaultInstanceServiceAccountId= DefaultInstanceServiceAccountId,
                WorkloadSubnet = DefaultWorkloadSubnet,
                CloudEdgeSubnetA = CloudEdgeSubnet,
                CloudEdgeSubnetB = SecondaryCloudEdgeSubnet,
                CeSize = Size,
                LicenseType = LicenseType.GaltefenIssued,
                PrimaryFrontendZone = PrimaryFrontendZone,
                SecondaryFrontendZone = SecondaryFrontendZone,
                InfraNetworkTags = GetValidList(InfraNetworkTags),
                WorkloadDefaultNetworkTags = GetValidList(WorkloadDefaultNetworkTags),
                feServiceAccountId = CloudEdgeServiceAccountId,
                Proxy = proxyConfiguration,
                CustomTags = CustomTags
            };
            var mgmtResult = MgmtApi.CreateGcpCe(NewCEValues);
            if (Status.Failure.Equals(mgmtResult.ResultStatus))
            {
                WriteError(RebuildErrorRecord(mgmtResult.ErrorInfo));
                return null;
            }

            return mgmtResult.Response;
        }

        /// <summary>
        /// Normalizes an optional tag array: null or empty gives a new empty list, so the request
        /// never carries a null tag list; otherwise the tags are copied into a list in their
        /// original order.
        /// </summary>
        protected List<string> GetValidList(string[] tags)
        {
            if (tags != null && tags.Any())
            {
                return tags.ToList();
            }
            else
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Uses the same matching as GetDescribeCE's ExtractDataCenterId. It accepts datacenter-N
        /// or datacenter-datacenter-N in any case and returns the lowercase datacenter-N, so
        /// Datacenter-Datacenter-5 yields datacenter-5.
        /// </summary>
        private string ExtractDataCenterId(string id)
        {
            var match = Regex.Match(id.ToLower(), @"(^datacenter-datacenter\-\d+$)|(^datacenter\-\d+$)");

            if (match.Success)
            {
                var dataCenterExtractedId = Regex.Match(id.ToLower(), @"datacenter\-\d+$").Groups[0].Value.ToLower();
                WriteVerbose(string.Format(AuditMessages.AuditExtractDatacenterId, dataCenterExtractedId));
                return dataCenterExtractedId;
            }


            // The error targets the raw input, and the null return makes ProcessRecord skip this
            // ID.
            WriteError(new ErrorRecord(new ArgumentException(Exceptions.InvalidDatacenterId),
                ErrorId.InvalidInputFormat, ErrorCategory.InvalidArgument, id));

            return null;
        }
    }
}
