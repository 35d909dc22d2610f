/*
 * Holds the field sets that describe a new cloud extension. An abstract base carries the fields
 * all three providers share, and one subclass each for GCP, Azure and AWS adds provider-specific
 * fields. All members are public mutable fields with no constructors or checks, so unset ones keep
 * their type defaults.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Generated.Model;
using System.Collections.Generic;
using System.Collections;

namespace Galtefen.PowerShell.ModelHelper.CloudExtension
{
    /// <summary>
    /// Because this class is abstract, an instance is always a subclass, and code holding this type
    /// can read the shared fields without knowing the provider.
    /// </summary>
    public abstract class NewCloudExtensionSharedDetails
    {
        public string DatacenterId;
        public string Name;
        public string CloudEdgeSecurityGroup;    
        public string WorkloadSecurityGroup;
        public string WorkloadSubnet;
        public ProxyConfiguration Proxy;
        public CeSize CeSize;
        public LicenseType LicenseType;
        public CredentialsId Credentials;
        /// <summary>
        /// Keys and values are untyped objects, and no tag format is enforced here.
        /// </summary>
        public Hashtable CustomTags;
    }

    public class NewGcpCloudExtensionDetails : NewCloudExtensionSharedDetails
    {      
        // GCP specific fields
        public string InfraProjectId;       
        public string DefaultInstanceProjectId;    
        public string DefaultGaltefenWorkerServiceAccountId;       
        public string DefaultInstanceServiceAccountId;        
        public List<string> InfraNetworkTags;    
        public string PrimaryFrontendZone;
        /// <summary>
        /// GCP and AWS carry two edge subnets, A and B, where Azure has a single CloudEdgeSubnet.
        /// </summary>
        public string CloudEdgeSubnetA;
        public string CloudEdgeSubnetB;
        public string SecondaryFrontendZone;        
        public string feServiceAccountId;        
        public List<string> WorkloadDefaultNetworkTags;
    }

    public class NewAzureCloudExtensionDetails : NewCloudExtensionSharedDetails
    {
        // Azure specific fields        
        public string CloudEdgeSubnet;            
        public string WorkloadResourceGroup;
        public string Region;
    }

    public class NewAwsCloudExtensionDetails : NewCloudExtensionSharedDetails
    {
        // AWS specific fields        
        public string Vpc;        
        public string CloudEdgeRole;
        public string CloudEdgeSubnetA;
        public string CloudEdgeSubnetB;       
        public TenancyType? TenancyType;
        public string Region;
    }
}
