/*
 * Holds the fixed strings the PowerShell layer shares: HTTP method names, named keys, a global
 * variable name, path segments for VM, task, cloud and upgrade requests, query field names and
 * noun names beginning with "Gallatec". Every member is a compile-time const except ApiPrefix,
 * which is computed once, when the class is first initialized, by trimming a hard-coded versioned
 * path. The string values are literal, so changing one changes every caller that uses it.
 */
namespace Galtefen.PowerShell.Framework
{
    public static class PublicConst
    {
        public const string HttpGetMethod = "Get";
        public const string HttpPostMethod = "Post";
        public const string HttpPutMethod = "Put";
        public const string HttpDeleteMethod = "Delete";
        public const string RetryWaitTime = "RetryWaitTime";
        public const string RetryCount = "RetryCount";
        public const string UseHttp = "UseHttp";
        /// <summary>
        /// The "global:" part is PowerShell's scope qualifier, so this names the
        /// GaltefenServerConnector variable in the global session scope rather than in a script or
        /// function scope.
        /// </summary>
        public const string GaltefenConnectorVariable = "global:GaltefenServerConnector";
        public const string User = "user";
        public const string VmId = "vmId";
        public const string CeId = "ceId";
        /// <summary>
        /// This is the shared "operations/" start that every operation path below repeats.
        /// UpgradeCe also ends with a slash, so it takes a further segment, while the others are
        /// complete as written.
        /// </summary>
        public const string Operation = "operations/";
        public const string Stop = "operations/stop";
        public const string Start = "operations/start";
        public const string UpgradeCe = "operations/upgrade/";
        public const string ListMonitoring = "operations/listMonitoring";
        public const string StopMonitoring = "operations/stopMonitoring";
        public const string StartMonitoring = "operations/startMonitoring";
        public const string Reboot = "operations/reboot";
        public const string Reconfigure = "operations/reconfigure";
        public const string Migrate = "operations/migrate";
        public const string PrepareToDetach = "operations/preparetodetach";
        public const string Detach = "operations/detach";
        public const string CancelDetach = "operations/canceldetach";
        public const string Return = "operations/return";
        public const string DeleteClone = "operations/deleteclone";
        public const string CleanupVm = "operations/cleanup";
        public const string ProbeInstance = "operations/probe";
        public const string Repair = "operations/repair";
        public const string Clone = "operations/cloneVm";
        public const string MoveToCloud = "operations/moveVm";
        public const string FullMigrate = "operations/fullMigrateVm";
        public const string OfflineMigrate = "operations/offlineMigrateVm";
        public const string UpgradeOs = "operations/upgradeOS";
        public const string CancelUpgradeOs = "operations/cancelUpgradeOS";
        /// <summary>
        /// The field names from here to PackageUrl mix camelCase and all lower-case. They must keep
        /// their exact spelling and case, since they are matched as plain strings.
        /// </summary>
        public const string Query = "query";
        public const string GetVmTasks = "getvmtasks";
        public const string Force = "force";
        public const string FilterManagedVms = "filterManagedVms";
        public const string Cloudextensionid = "cloudextensionid";
        public const string DataCenterid = "dataCenterId";
        public const string PackageChecksum = "checksum";
        public const string PackageUrl = "url";
        /// <summary>
        /// Each of the two node values is the same as its constant's name.
        /// </summary>
        public const string NodeA = "NodeA";
        public const string NodeB = "NodeB";
        public const string Powershell = "powershell";
        /// <summary>
        /// The two type names end with a hyphen, not a slash, so whatever follows is joined
        /// directly onto the word.
        /// </summary>
        public const string VirtualMachine = "VirtualMachine-";
        public const string Datacenter = "Datacenter-";
        public const string WriteIsolation = "WriteIsolation";
        /// <summary>
        /// GetApiVersion uses the length of this value, 9 characters, to cut the leading
        /// "/galtefen/" out of its path. Changing this string moves that cut point.
        /// </summary>
        public const string Galtefen = "galtefen/";
        public const string JmxPrefix = "jmx/";
        public const string MgmtPrefix = "mgmt/";
        /// <summary>
        /// An empty prefix sends inner API paths directly under "galtefen/".
        /// </summary>
        public const string InnerApiPrefix = "";
        /// <summary>
        /// Constants named as prefixes here end with a slash, so a following segment can be
        /// appended directly. Full paths such as AwsInstanceTypes have no trailing slash.
        /// </summary>
        public const string VmsPrefix = "vms/";
        public const string TasksPrefix = "tasks/";
        public const string CloudExtensions = "cloudextensions/";
        public const string RecommendationsPrefix = "recommendations/";
        public const string CloudCredentials = "cloud/credentials/";
        public const string CloudDetails = "cloud/details/";
        public const string PathAboutMgmtHealthCheck = "/about/mgmthealthcheck";
        public const string UpgradePrefix = "upgrade/";
        public const string UpgradePackageDownloadPrefix = "downloadupgradepackage/";
        public const string SecurityGroupsPrefix = "securitygroups/";
        public const string SubnetsPrefix = "subnets/";
        public const string AwsInstanceTypes = "cloud/aws/instancetypes";
        public const string AzureVmSizes = "cloud/azure/vmsizes";
        public const string GcpMachineTypes = "/cloud/gcp/machinetypes";
        public const string ResourceGroupsPrefix = "cloud/azure/resourcegroups/";
        public const string AzureSuggestedName = "cloud/azure/suggestedname";
        public const string GcpSuggestedName = "cloud/gcp/suggestedname";
        
        /// <summary>
        /// Noun names use the "Gallatec" spelling, which is separate from the "galtefen" path
        /// segments above.
        /// </summary>
        public const string NounNameStorageMigration = "GallatecStorageMigration";
        public const string NounNamePrepareToDetach = "GallatecPrepareToDetach";
        public const string NounNameDetach = "GallatecDetach";
        public const string NounNameDetachCleanup = "GallatecDetachCleanup";

        public const string NounNameGallatecVm = "GallatecVm";
        public const string NounNameGallatecTask = "GallatecTask";
        public const string NounNameFullMigration = "GallatecMigration";
        public const string NounNameOfflineMigration = "GallatecOfflineMigration";
        public const string NounClone = "GallatecClone";

        public const string NounGallatecCe = "GallatecCe";

        public const string NounGallatecCredentials = "GallatecCredentials";

        public const string NounGallatecCloudDetails = "GallatecCloudDetails";

        public const string NounGallatecSuggestedName = "GallatecSuggestedName";

        public const string NounNameGallatecMonitorVm = "GallatecMonitorVm";
        public const string NounNameUpgradeOs = "GallatecUpgradeOS";

        /// <summary>
        /// This method is private, and within this class its only caller is the ApiPrefix
        /// initializer, so it runs once per application domain.
        /// </summary>
        private static string GetApiVersion()
        {
            // Worked example: "/galtefen/" is 10 characters, so Substring(10) gives "api/v411",
            // and the method returns "api/v411/". GaltefenClient later puts "galtefen/" back in
            // front, giving "galtefen/api/v411/".
            var apiVersion = "/galtefen/api/v411";
            // The "+ 1" skips the leading slash, which Galtefen does not include. The trailing "/"
            // is added so the result has the same form as the other slash-ended prefixes.
            return apiVersion.Substring(Galtefen.Length + 1) + "/";
        }

        /// <summary>
        /// This must come after Galtefen. Both are static members, but Galtefen is a const and so
        /// is fixed before the initializer runs.
        /// </summary>
        public static readonly string ApiPrefix = GetApiVersion();
    }
}
