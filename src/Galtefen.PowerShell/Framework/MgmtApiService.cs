/*
 * Exposes a management REST API as typed calls: each public method builds a URI segment from
 * constants and ids, serializes any request object into a body, sends it through the injected
 * client's ExecuteMethod, and deserializes the response text into a model. Cloud-extension calls
 * share RunCeRequest, VM actions share VmOperation, and the move, migrate and clone flows share
 * CreateMoveToCloudBaseRequest and VmToCloudRequest. Most calls attach ApiRequester, which pairs
 * the user constant with the client's current PowerShell user. Operations that start work return a
 * TaskId, which DescribeTask and CancelTask take to poll or stop it. The class holds no state
 * besides the client, so calls can come in any order.
 */
using System.Collections.Generic;
using System.Net.Http;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper.CloudExtension;

namespace Galtefen.PowerShell.Framework
{
    public class MgmtApiService : IMgmtApiService
    {
        /// <summary>
        /// Every request goes through this client, and the requester header value is read from it
        /// on each call.
        /// </summary>
        private readonly IGaltefenClient mgmt;

        public MgmtApiService(IGaltefenClient mgmt)
        {
            this.mgmt = mgmt;
        }

        /// <summary>
        /// The empty operation becomes "/" in RunCeRequest, so the GET targets the extension's own
        /// path with a trailing slash.
        /// </summary>
        public CloudExtensionDescription DescribeCe(string cloudExtensionId)
        {
            return RunCeRequest<CloudExtensionDescription>(cloudExtensionId, PublicConst.HttpGetMethod, "");
        }

        /// <summary>
        /// Lists all cloud extensions without the requester pair; the whole response is read as one
        /// JSON array.
        /// </summary>
        public IList<CloudExtensionDescription> DescribeCes()
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudExtensions);
            return SerializationUtils.Deserialize<List<CloudExtensionDescription>>(response);
        }

        /// <summary>
        /// A response that deserializes to null becomes an empty list, so callers can enumerate
        /// without a null check; the two methods below do the same.
        /// </summary>
        public IList<SecurityGroup> DescribeCeSecurityGroups(string cloudExtensionId)
        {
            var securityGroups = RunCeRequest<IList<SecurityGroup>>(cloudExtensionId, PublicConst.HttpGetMethod, PublicConst.SecurityGroupsPrefix);
            return securityGroups ?? new List<SecurityGroup>();
        }

        public IList<ResourceGroup> DescribeCeResourceGroups(string cloudExtensionId)
        {
            var resourceGroups = RunCeRequest<IList<ResourceGroup>>(cloudExtensionId, PublicConst.HttpGetMethod, PublicConst.ResourceGroupsPrefix);
            return resourceGroups ?? new List<ResourceGroup>();
        }

        public IList<Subnet> DescribeCeSubnets(string cloudExtensionId)
        {
            var subnets = RunCeRequest<IList<Subnet>>(cloudExtensionId, PublicConst.HttpGetMethod, PublicConst.SubnetsPrefix);
            return subnets ?? new List<Subnet>();
        }

        /// <summary>
        /// The AWS, Azure and GCP lookups all return InstanceType lists; only the operation
        /// constant sent to the extension differs.
        /// </summary>
        public IList<InstanceType> GetAwsInstanceTypes(string cloudExtensionId)
        {
            var instanceTypes = RunCeRequest<IList<InstanceType>>(cloudExtensionId, PublicConst.HttpGetMethod, PublicConst.AwsInstanceTypes);
            return instanceTypes ?? new List<InstanceType>();
        }

        public IList<InstanceType> GetAzureVmSizes(string cloudExtensionId)
        {
            var instanceTypes = RunCeRequest<IList<InstanceType>>(cloudExtensionId, PublicConst.HttpGetMethod, PublicConst.AzureVmSizes);
            return instanceTypes ?? new List<InstanceType>();
        }

        public IList<InstanceType> GetGcpMachineTypes(string cloudExtensionId)
        {
            var machineTypes = RunCeRequest<IList<InstanceType>>(cloudExtensionId, PublicConst.HttpGetMethod, PublicConst.GcpMachineTypes);
            return machineTypes ?? new List<InstanceType>();
        }

        /// <summary>
        /// The name is appended straight after the credentials constant with no separator added
        /// here, and PUT stores the serialized credentials under that name.
        /// </summary>
        public CredentialsId SaveCredentials(string name, CloudCredentials credentials)
        {
            var body = SerializationUtils.Serialize(credentials);
            var response = mgmt.ExecuteMethod(PublicConst.HttpPutMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudCredentials + name, body, ApiRequester);
            return SerializationUtils.Deserialize<CredentialsId>(response);
        }

        public TaskId SaveCloudDetails(CloudDetails cloudDetails)
        {
            var body = SerializationUtils.Serialize(cloudDetails);
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudDetails, body, ApiRequester);
            return SerializationUtils.Deserialize<TaskId>(response);
        }

        /// <summary>
        /// Fetches one named credential; the parameterless overload below reads the full list from
        /// the bare credentials path.
        /// </summary>
        public CredentialsDescription GetCredentials(string name)
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudCredentials + name);
            return SerializationUtils.Deserialize<CredentialsDescription>(response);
        }

        public IList<CredentialsDescription> GetCredentials()
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudCredentials);
            return SerializationUtils.Deserialize<IList<CredentialsDescription>>(response);
        }

        /// <summary>
        /// Issues the DELETE and drops any response body; the null return means the result carries
        /// no data.
        /// </summary>
        public object RemoveCredentials(string name)
        {
            mgmt.ExecuteMethod(PublicConst.HttpDeleteMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudCredentials + name);
            return null;
        }

        /// <summary>
        /// Turns a PowerShell hashtable into Tag objects, one per entry, in the hashtable's
        /// enumeration order, so the order is not guaranteed. A null table gives null rather than
        /// an empty list, which leaves CustomTags unset. The (string) casts throw
        /// InvalidCastException if a key or value is not a string, e.g. an integer value 5.
        /// </summary>
        public List<Tag> GetTags(System.Collections.Hashtable table)
        {
            if (table == null)
            {
                return null;
            }

            var list = new List<Tag>();
            foreach (System.Collections.DictionaryEntry entry in table)
            {
                list.Add(new Tag
                {
                    Key = (string)entry.Key,
                    Value = (string)entry.Value
                });
            }
            return list;
        }

        /// <summary>
        /// Maps the cmdlet-facing details onto the GCP request. CloudEdgeSubnetA and
        /// CloudEdgeSubnetB become the primary and secondary frontend subnets, and
        /// feServiceAccountId becomes the cloud edge service account.
        /// </summary>
        public TaskId CreateGcpCe(NewCloudExtensionDetails details)
        {
            var req = new CreateGcpCloudExtensionRequest
            {
                Name = details.Name,
                DataCenterId = details.DatacenterId,
                InfraProjectId = details.InfraProjectId,
                DefaultInstanceProjectId = details.DefaultInstanceProjectId,
                DefaultInstanceServiceAccountId = details.DefaultInstanceServiceAccountId,
                WorkloadDefaultSubnetId = details.WorkloadSubnet,
                CeSize = details.CeSize,
                LicenseType = details.LicenseType,
                InfraNetworkTags = details.InfraNetworkTags,
                PrimaryFrontendZone = details.PrimaryFrontendZone,
                PrimaryFrontendSubnetId = details.CloudEdgeSubnetA,
                SecondaryFrontendSubnetId = details.CloudEdgeSubnetB,
                SecondaryFrontendZone = details.SecondaryFrontendZone,
                CloudEdgeServiceAccountId = details.feServiceAccountId,
                WorkloadDefaultNetworkTags = details.WorkloadDefaultNetworkTags,
                Proxy = details.Proxy,
                CustomTags = GetTags(details.CustomTags)
            };

            return CreateCeInternal(req);
        }

        /// <summary>
        /// Takes the base request type, so any derived extension request serializes with its own
        /// fields and is POSTed to the collection path.
        /// </summary>
        private TaskId CreateCeInternal(CreateCloudExtensionRequest request)
        {
            var body = SerializationUtils.Serialize(request);
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudExtensions, body, ApiRequester);
            return SerializationUtils.Deserialize<TaskId>(response);
        }

        /// <summary>
        /// Start, stop, upgrade and repair are body-less POSTs to the extension's path plus the
        /// operation constant, and each returns the server's TaskId.
        /// </summary>
        public TaskId StartCe(string ceId)
        {
            return RunCeOperation(ceId, PublicConst.Start);
        }

        public TaskId StopCe(string ceId)
        {
            return RunCeOperation(ceId, PublicConst.Stop);
        }

        /// <summary>
        /// Deletion uses DELETE on the extension path itself, not a POSTed operation.
        /// </summary>
        public TaskId DeleteCe(string ceId)
        {
            return RunCeRequest<TaskId>(ceId, PublicConst.HttpDeleteMethod, "");
        }

        public TaskId UpgradeCe(string ceId)
        {
            return RunCeOperation(ceId, PublicConst.UpgradeCe);
        }

        public TaskId RepairCe(string ceId)
        {
            return RunCeOperation(ceId, PublicConst.Repair);
        }
        /// <summary>
        /// Only reconfigure sends a body among the extension operations; the serialized request
        /// goes through the four-argument RunCeRequest.
        /// </summary>
        public TaskId ReconfigureCe(string ceId, ReconfigureCloudExtensionRequest req)
        {
            var body = SerializationUtils.Serialize(req);
            return RunCeRequest<TaskId>(ceId, PublicConst.HttpPostMethod, PublicConst.Reconfigure, body);
        }

        private TaskId RunCeOperation(string ceId, string command)
        {
            return RunCeRequest<TaskId>(ceId, PublicConst.HttpPostMethod, command);
        }

        /// <summary>
        /// Builds "&lt;CloudExtensions&gt;&lt;lowercased id&gt;/&lt;operation&gt;" and sends it
        /// with the given HTTP method (the parameter named command). A leading slash is added only
        /// when missing, so "start" and "/start" give the same URI, and "" gives a path ending in
        /// "/". A null ceId or operation throws NullReferenceException before any request is sent.
        /// </summary>
        private T RunCeRequest<T>(string ceId, string command, string operation, string req)
        {
            if (!operation.StartsWith("/"))
            {
                operation = "/" + operation;
            }

            var uriSegment = PublicConst.CloudExtensions + ceId.ToLower() + operation;
            var response = mgmt.ExecuteMethod(command, MgmtApiUrlPrefix.PublicApi, uriSegment, req, ApiRequester);
            return SerializationUtils.Deserialize<T>(response);
        }

        /// <summary>
        /// Overload for body-less requests; it passes a null body.
        /// </summary>
        private T RunCeRequest<T>(string ceId, string command, string operation)
        {
            return RunCeRequest<T>(ceId, command, operation, null);
        }

        /// <summary>
        /// Reads a VM description from the VM prefix plus the raw id, which is not lowercased here.
        /// </summary>
        public ManagedVmDescription DescribeManagedVm(string vmId)
        {
            var uriSegment = PublicConst.VmsPrefix + vmId;
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, uriSegment, null, ApiRequester);
            return SerializationUtils.Deserialize<ManagedVmDescription>(response);
        }

        /// <summary>
        /// Each VM action below is a POST to "&lt;VmsPrefix&gt;&lt;vmId&gt;/&lt;operation&gt;"
        /// through VmOperation, with the requester pair attached.
        /// </summary>
        public TaskId StartManagedVm(string vmId)
        {
            return VmOperation(vmId, PublicConst.Start, null, ApiRequester);
        }

        public TaskId StopManagedVm(string vmId)
        {
            return VmOperation(vmId, PublicConst.Stop, null, ApiRequester);
        }

        public TaskId RebootManagedVm(string vmId)
        {            
            return VmOperation(vmId, PublicConst.Reboot, null, ApiRequester);
        }

        /// <summary>
        /// The reconfigure, prepare-to-detach and detach actions serialize their argument into the
        /// POST body; the other actions send none.
        /// </summary>
        public TaskId ReconfigureManagedVm(string vmId, ReconfigureVmRequest req)
        {
            var bodyContent = SerializationUtils.Serialize(req);              
            return VmOperation(vmId, PublicConst.Reconfigure, bodyContent, ApiRequester);
        }

        public TaskId StartManagedVmMigration(string vmId)
        {
            return VmOperation(vmId, PublicConst.Migrate, null, ApiRequester);
        }

        public TaskId StartPrepareToDetach(string vmId, TargetStorageSpec storageParams)
        {
            var bodyContent = SerializationUtils.Serialize(storageParams);
            return VmOperation(vmId, PublicConst.PrepareToDetach, bodyContent, ApiRequester);
        }

        public TaskId StartDetach(string vmId, DetachVmRequest request)
        {
            var bodyContent = SerializationUtils.Serialize(request);
            return VmOperation(vmId, PublicConst.Detach, bodyContent, ApiRequester);
        }

        public TaskId StopDetach(string vmId)
        {
            return VmOperation(vmId, PublicConst.CancelDetach, null, ApiRequester);
        }

        public TaskId StartUpgradeOs(string vmId)
        {
            return VmOperation(vmId, PublicConst.UpgradeOs, null, ApiRequester);
        }

        public TaskId StopUpgradeOs(string vmId)
        {
            return VmOperation(vmId, PublicConst.CancelUpgradeOs, null, ApiRequester);
        }
        /// <summary>
        /// bool.ToString() yields "True" or "False", and that text is sent as the force query value
        /// next to the requester pair.
        /// </summary>
        public TaskId StartDetachCleanup(string vmId, bool force)
        {          
            return VmOperation(vmId, PublicConst.CleanupVm, null, new KeyValuePair<string, string>(PublicConst.Force, force.ToString()), ApiRequester);
        }

        /// <summary>
        /// Fills the fields shared by every move-to-cloud request type through the new()
        /// constraint, so derived types such as MoveToGCPRequest get the same defaults. edgeNode is
        /// optional: blank or whitespace leaves EdgeNode unset. Any other value is parsed
        /// case-insensitively against EdgeNode names, and an unknown name throws ArgumentException.
        /// </summary>
        private static T CreateMoveToCloudBaseRequest<T>(string vmId, string instanceType, string userSubnetId, string address, string edgeNode, bool writeback, RunMode runMode, string cloudDetailsName, string targetInstanceName) where T : MoveToCloudRequest, new()
        {
            var req = new T
            {
                SourceVmId = vmId,
                InstanceType = instanceType,
                RunMode = runMode,
                StaticAddress = address,
                SubnetId = userSubnetId,
                CloudDetailsName = cloudDetailsName,
                TargetInstanceName = targetInstanceName
            };

            if (!string.IsNullOrWhiteSpace(edgeNode))
            {
                req.EdgeNode = (EdgeNode) System.Enum.Parse(typeof(EdgeNode), edgeNode, true);
            }

            // StoragePolicy is set only for Normal runs; Offline and TestClone requests keep the
            // type's default, so the writeback flag has no effect for them.
            if (runMode == RunMode.Normal)
            {
                // Writeback true selects Writeback, false selects WriteIsolation.
                req.StoragePolicy = writeback ? StoragePolicy.Writeback : StoragePolicy.WriteIsolation;
            }
            
            return req;
        }

        /// <summary>
        /// Builds the shared base first, then adds the GCP-only fields; the flags and tags lists
        /// are passed by reference, not copied.
        /// </summary>
        private static MoveToGCPRequest CreateMoveToGcpRequest(string vmId, string instanceType, string userSubnetId, string address,
            string edgeNode, bool writeback, RunMode runMode, List<string> networkTags, string targetInstanceName, string cloudDetalilsName, string projectId, 
            string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags)
        {
            var req = CreateMoveToCloudBaseRequest<MoveToGCPRequest>(vmId,instanceType, userSubnetId, address,edgeNode, writeback, runMode, cloudDetalilsName, targetInstanceName);
            req.NetworkTags = networkTags;
            req.ProjectId = projectId;
            req.ServiceAccountId = serviceAccountId;
            req.UseEphemeralExternalIp = useEphemeral;
            req.PublicIp = publicIp;
            req.OsLicenseType = osLicenseType;
            req.FeatureFlags = featureFlags;
            return req;
        }

        /// <summary>
        /// Runs the VM in the cloud in Normal mode, so writeback picks its storage policy, and the
        /// request is POSTed to the extension's move-to-cloud operation.
        /// </summary>
        public TaskId RunInGcpCloud(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, bool writeback, List<string> netwrkTags, string targetInstanceName, string cloudDetailsName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags)
        {
            var req = CreateMoveToGcpRequest(vmId,instanceType, userSubnetId, address,edgeNode, writeback, RunMode.Normal, netwrkTags, targetInstanceName, cloudDetailsName, projectId, serviceAccountId, useEphemeral, publicIp, osLicenseType, featureFlags);
            return RunInCloudInternal(ceId, req);
        }

        /// <summary>
        /// The move-to-cloud request goes to the extension, not the VM path; the VM is named only
        /// inside the body as SourceVmId.
        /// </summary>
        private TaskId RunInCloudInternal(string ceId, MoveToCloudRequest request)
        {
            return VmToCloudRequest(ceId, PublicConst.MoveToCloud, request);
        }

        /// <summary>
        /// Offline migration passes writeback false and RunMode.Offline, and the target storage
        /// spec is attached before sending.
        /// </summary>
        public TaskId OfflineMigrationGcp(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, TargetStorageSpec storageParams, List<string> networkTags, string targetInstanceName, string cloudDetailsName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags)
        {
            var req = CreateMoveToGcpRequest(vmId,instanceType, userSubnetId,address,edgeNode, false, RunMode.Offline, networkTags, targetInstanceName, cloudDetailsName, projectId, serviceAccountId, useEphemeral, publicIp, osLicenseType, featureFlags);
            return OfflineMigrationInternal(ceId, req, storageParams);
        }

        /// <summary>
        /// Full migration keeps Normal mode, so the caller's writeback choice still sets the
        /// storage policy, and it adds the storage spec.
        /// </summary>
        public TaskId FullMigrationGcp(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, bool writeback, TargetStorageSpec storageParams, List<string> networkTags, string targetInstanceName, string cloudDetailName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags)
        {
            var req = CreateMoveToGcpRequest(vmId, instanceType, userSubnetId, address, edgeNode, writeback, RunMode.Normal, networkTags, targetInstanceName, cloudDetailName, projectId, serviceAccountId, useEphemeral, publicIp, osLicenseType, featureFlags);
            return FullMigrationInternal(ceId, req, storageParams);
        }

        /// <summary>
        /// Mutates the passed request by setting its storage spec, then POSTs it to the
        /// full-migrate operation.
        /// </summary>
        private TaskId FullMigrationInternal(string ceId, MoveToCloudRequest request, TargetStorageSpec storageParams)
        {
            request.TargetStorageSpec = storageParams;
            return VmToCloudRequest(ceId, PublicConst.FullMigrate, request);
        }

        /// <summary>
        /// Same as the full-migration path but for the offline-migrate operation.
        /// </summary>
        private TaskId OfflineMigrationInternal(string ceId, MoveToCloudRequest request, TargetStorageSpec storageParams)
        {
            request.TargetStorageSpec = storageParams;
            return VmToCloudRequest(ceId, PublicConst.OfflineMigrate, request);
        }
        
        /// <summary>
        /// Moving back on-premises is a VM operation, not an extension one; the force flag goes as
        /// a "True"/"False" query pair.
        /// </summary>
        public TaskId RunOnPrem(string vmId, bool forceMoveBack)
        {
            var arguments = new KeyValuePair<string, string>(PublicConst.Force, forceMoveBack.ToString());
            return VmOperation(vmId, PublicConst.Return, null, arguments, ApiRequester);
        }

        /// <summary>
        /// Clones use RunMode.TestClone with writeback false and a null cloud details name, so
        /// neither StoragePolicy nor CloudDetailsName is set.
        /// </summary>
        public TaskId CloneToGcpCloud(string vmId, string ceId, string instanceType, string userSubnetId, string address, string edgeNode, List<string> networkTags, string targetInstanceName, string projectId, string serviceAccountId, bool useEphemeral, string publicIp, string osLicenseType, List<Tag> featureFlags)
        {
            var request = CreateMoveToGcpRequest(vmId,instanceType, userSubnetId, address,edgeNode, false, RunMode.TestClone, networkTags, targetInstanceName, null, projectId, serviceAccountId, useEphemeral, publicIp, osLicenseType, featureFlags);
            return TestCloneInternal(ceId, request);
        }

        private TaskId TestCloneInternal(string ceId, MoveToCloudRequest request)
        {
            return VmToCloudRequest(ceId, PublicConst.Clone, request);
        }

        /// <summary>
        /// Deleting a clone is addressed by the source VM id, with the force flag sent as a query
        /// pair.
        /// </summary>
        public TaskId DeleteClone(string vmId, bool force)
        {
            var arguments = new KeyValuePair<string, string>(PublicConst.Force, force.ToString());
            return VmOperation(vmId, PublicConst.DeleteClone, null, arguments, ApiRequester);
        }

        /// <summary>
        /// POSTs the paging request with a filter pair whose value is "True" or "False". Only the
        /// Content of the one returned page is given back; the page's other fields are dropped.
        /// </summary>
        public IList<ManagedVmDescription> GetVmIds(PageRequest req, bool getOnlyManagedVms)
        {
            var body = SerializationUtils.Serialize(req);
            var response = mgmt.ExecuteMethod(
                PublicConst.HttpPostMethod, 
                MgmtApiUrlPrefix.PublicApi,
                PublicConst.VmsPrefix, 
                body,
                new KeyValuePair<string, string>(PublicConst.FilterManagedVms, getOnlyManagedVms.ToString()),
                ApiRequester);

            return SerializationUtils.Deserialize<ManagedVmDescriptionPage>(response).Content;
        }

        /// <summary>
        /// Reads the management health check result from its fixed path.
        /// </summary>
        public HealthCheckResultDetails getManagmentHealthCheck()
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.PathAboutMgmtHealthCheck, null, ApiRequester);
            return SerializationUtils.Deserialize<HealthCheckResultDetails>(response);
        }

        /// <summary>
        /// The name is appended straight to the cloud details constant; the parameterless overload
        /// further down lists all entries.
        /// </summary>
        public CloudDetails GetCloudDetails(string cloudDetailsName)
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudDetails + cloudDetailsName, null, ApiRequester);
            return SerializationUtils.Deserialize<CloudDetails>(response);
        }

        public TaskId RemoveCloudDetails(string cloudDetailsName)
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpDeleteMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudDetails + cloudDetailsName);
            return SerializationUtils.Deserialize<TaskId>(response);
        }


        /// <summary>
        /// A "/" is inserted here between the name and the repair constant, e.g. name "east" gives
        /// "&lt;CloudDetails&gt;east/&lt;Repair&gt;".
        /// </summary>
        public TaskId RepairCloudDetails(string cloudDetailsName)
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudDetails + cloudDetailsName + "/" + PublicConst.Repair);
            return SerializationUtils.Deserialize<TaskId>(response);
        }

        public IList<CloudDetails> GetCloudDetails()
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudDetails, null, ApiRequester);
            return SerializationUtils.Deserialize<IList<CloudDetails>>(response);
        }

        /// <summary>
        /// The recommendations prefix plus the list-monitoring constant gives the path for the VMs
        /// being usage-monitored.
        /// </summary>
        public IList<MonitoredVm> GetUsageMonitoredVms()
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.RecommendationsPrefix + PublicConst.ListMonitoring, null, ApiRequester);
            return SerializationUtils.Deserialize<IList<MonitoredVm>>(response);
        }

        /// <summary>
        /// Asks for one vSphere VM's recommendations. The server replies with a map keyed by VM id,
        /// and indexing it with vmId throws KeyNotFoundException if the reply has no entry under
        /// that exact id.
        /// </summary>
        public InstanceRecommendations GetVmRecomendation(string vmId, string project, string zone)
        {

            VSphereSourceVmInstanceRecommendationsRequest request = new VSphereSourceVmInstanceRecommendationsRequest()
            {
                Project = project,
                Zone = zone,
                VmId = vmId
            };
            var body = SerializationUtils.Serialize(request);
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi,
                PublicConst.RecommendationsPrefix, body, ApiRequester);
            return SerializationUtils.Deserialize<Dictionary<string, InstanceRecommendations>>(response)[vmId];
        }

        /// <summary>
        /// Cloud-source variant for several instances; the whole id-keyed map is returned, so
        /// missing ids are simply absent.
        /// </summary>
        public Dictionary<string, InstanceRecommendations> GetVmRecommendation(List<string> instanceIds, string project, string zone, string cloudDetailsName)
        {
            var request = new CloudSourceVmInstanceRecommendationRequest
            {
                InstanceIds = instanceIds,
                CloudDetailsName = cloudDetailsName,
                Project = project,
                Zone = zone
            };
            var body = SerializationUtils.Serialize(request);
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi,
                PublicConst.RecommendationsPrefix, body, ApiRequester);
            return SerializationUtils.Deserialize<Dictionary<string, InstanceRecommendations>>(response);
        }

        public object StartMonitorVm(List<string> vmId)
        {
            return MonitorOperation(vmId, PublicConst.StartMonitoring);
        }

        public object StopMonitorVm(List<string> vmId)
        {
            return MonitorOperation(vmId, PublicConst.StopMonitoring);
        }

        /// <summary>
        /// The id list is serialized as the body and POSTed to the recommendations prefix plus the
        /// start or stop constant; any response is ignored and null returned.
        /// </summary>
        public object MonitorOperation(List<string> vmId, string monitorOperator)
        {
            var body = SerializationUtils.Serialize(vmId);                
            mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.RecommendationsPrefix + monitorOperator, body, ApiRequester);
            return null;
        }

        /// <summary>
        /// Built fresh on each access, so it always carries the client's current PowerShell user
        /// under the user key.
        /// </summary>
        private KeyValuePair<string, string> ApiRequester
        {
            get
            {
                return new KeyValuePair<string, string>(PublicConst.User, mgmt.PowershellUser);
            }
        }

        /// <summary>
        /// Unlike RunCeRequest, the extension id is used as given and the "/" is always inserted
        /// before the operation.
        /// </summary>
        private TaskId VmToCloudRequest(string ceId, string operation, MoveToCloudRequest request)
        {
            var body = SerializationUtils.Serialize(request);
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.CloudExtensions + ceId + "/" + operation, body, ApiRequester);
            return SerializationUtils.Deserialize<TaskId>(response);
        }

        /// <summary>
        /// args is forwarded as-is to ExecuteMethod, so callers must include ApiRequester
        /// themselves; with a force flag that makes two pairs, e.g. force then requester.
        /// </summary>
        private TaskId VmOperation(string vmId, string vmOperator, string bodyContent, params KeyValuePair<string, string>[] args)
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.VmsPrefix + vmId + "/" + vmOperator, bodyContent, args);
            return SerializationUtils.Deserialize<TaskId>(response);
        }

        /// <summary>
        /// Starts a management upgrade for a package identified by its checksum, passed as a query
        /// pair with no body.
        /// </summary>
        public TaskId Upgrade(string checksum)
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.MgmtPrefix + PublicConst.UpgradePrefix, null, new KeyValuePair<string, string>(PublicConst.PackageChecksum, checksum), ApiRequester);
            return SerializationUtils.Deserialize<TaskId>(response);
        }

        /// <summary>
        /// Asks the server to fetch an upgrade package from packageUrl, with the checksum passed
        /// alongside for the download.
        /// </summary>
        public TaskId DownloadUpgradePackage(string packageUrl, string checksum)
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.MgmtPrefix + PublicConst.UpgradePackageDownloadPrefix, null, new KeyValuePair<string, string>(PublicConst.PackageUrl, packageUrl), new KeyValuePair<string, string>(PublicConst.PackageChecksum, checksum), ApiRequester);
            return SerializationUtils.Deserialize<TaskId>(response);
        }

        /// <summary>
        /// Lists tasks with a GET on the tasks prefix; DescribeVmTasks below POSTs a paging request
        /// to the same path instead.
        /// </summary>
        public TaskDescriptionPage DescribeTasks()
        {
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.TasksPrefix);
            return SerializationUtils.Deserialize<TaskDescriptionPage>(response);
        }

        public TaskDescription DescribeTask(string taskId)
        {
            return RunTaskRequest(taskId, PublicConst.HttpGetMethod);
        }

        public TaskDescriptionPage DescribeVmTasks(PageRequest pageRequest)
        {
            var body = SerializationUtils.Serialize(pageRequest);
            var response = mgmt.ExecuteMethod(PublicConst.HttpPostMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.TasksPrefix, body);
            return SerializationUtils.Deserialize<TaskDescriptionPage>(response);
        }

        public TaskDescription CancelTask(string taskId)
        {
            return RunTaskRequest(taskId, PublicConst.HttpDeleteMethod);
        }

        /// <summary>
        /// For DELETE the task is cancelled first and then read back with a GET, so both describe
        /// and cancel return the task's current description. Any other method value only performs
        /// the GET.
        /// </summary>
        private TaskDescription RunTaskRequest(string taskId, string command)
        {
            if (PublicConst.HttpDeleteMethod.Equals(command))
            {
                mgmt.ExecuteMethod(PublicConst.HttpDeleteMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.TasksPrefix + taskId);
            }
            var response = mgmt.ExecuteMethod(PublicConst.HttpGetMethod, MgmtApiUrlPrefix.PublicApi, PublicConst.TasksPrefix + taskId);
            return SerializationUtils.Deserialize<TaskDescription>(response);
        }

        /// <summary>
        /// The original name is percent-encoded before being sent, e.g. "my vm" becomes "my%20vm",
        /// and a null name makes EscapeDataString throw ArgumentNullException. The raw response
        /// string is returned without deserialization.
        /// </summary>
        private string GetSuggestedName(string originalName, string cloudSuggestedname)
        {
            return mgmt.ExecuteMethod(
                PublicConst.HttpGetMethod, 
                MgmtApiUrlPrefix.PublicApi, 
                cloudSuggestedname, 
                null,
                new KeyValuePair<string, string>("originalName", System.Uri.EscapeDataString(originalName)));
        }

        /// <summary>
        /// GCP and Azure differ only in the path constant handed to GetSuggestedName.
        /// </summary>
        public string GetGcpSuggestedName(string originalName)
        {
            return GetSuggestedName(originalName, PublicConst.GcpSuggestedName);
        }

        public string GetAzureSuggestedName(string originalName)
        {
            return GetSuggestedName(originalName, PublicConst.AzureSuggestedName);
        }

        /// <summary>
        /// Bypasses ExecuteMethod and posts through a client the management client creates for the
        /// given media type. The call blocks on the task results, and because PostAsync does not
        /// throw on an error status, the response body text is returned whatever the status code.
        /// </summary>
        public string InvokeJmxOperation(string jmxUri, KeyValuePair<string, string>[] content, string mediaType)
        {
            HttpClient client = mgmt.InitHttpClient(mediaType);
            // The form content is URL-encoded from the given pairs and posted under the
            // "galtefen/jmx/" path relative to the client's base address.
            var httpResponseMessage = client.PostAsync(PublicConst.Galtefen + PublicConst.JmxPrefix + jmxUri, new FormUrlEncodedContent(content)).Result;
            return httpResponseMessage.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Renames every quoted "_type" key to "__type" by plain text replacement, anywhere in the
        /// string.
        /// </summary>
        private string FixOutputForDeserialization(string output)
        { 
            return output.Replace("\"_type\"", "\"__type\"");
        }
    }
}
