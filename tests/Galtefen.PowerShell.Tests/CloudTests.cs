/*
 * Exercises the credential, cloud-details and suggested-name cmdlets through the fixture's shared
 * runspace, reading results from PSObject properties by name rather than through typed objects. P
 * reads any property as a string and Id unwraps the nested Id property; together they let tests
 * compare tuples of plain strings. The fixture lives for the whole class and listings include
 * every earlier test's data, so each test creates its own sets under a distinct name prefix and
 * uses Contains or DoesNotContain on full listings. Scripts often chain several cmdlets, using
 * Out-Null so that only the output under test remains.
 */
using System.Collections;
using System.Management.Automation;
using Xunit;

namespace Galtefen.PowerShell.Tests
{
    /// <summary>
    /// Credentials, cloud details and suggested names (issue 8). Each test uses names of its own.
    /// </summary>
    public class CloudTests : IClassFixture<ManagerFixture>
    {
        /// <summary>
        /// The AWS secret passed as a SecureString built inline. AppKey uses the same plain text,
        /// which lets the read test scan all output for it.
        /// </summary>
        private const string Secret = "-SecretKey (ConvertTo-SecureString s3cret -AsPlainText -Force)";
        /// <summary>
        /// The Azure counterpart of Secret, passed as -ApplicationKey.
        /// </summary>
        private const string AppKey = "-ApplicationKey (ConvertTo-SecureString s3cret -AsPlainText -Force)";
        private readonly ManagerFixture manager;

        public CloudTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// The ?. turns a null property value into null rather than throwing.
        /// </summary>
        private static string P(PSObject item, string name)
        {
            return item.Properties[name].Value?.ToString();
        }

        private static string Id(PSObject item)
        {
            // A credentials item's Id property holds an object whose own Value property carries
            // the name. AsPSObject wraps that object so its Value property can be read by name
            // whatever its .NET type.
            return ((PSObject)PSObject.AsPSObject(item.Properties["Id"].Value)).Properties["Value"].Value.ToString();
        }

        [Fact]
        public void NewGallatecCredentialsSavesAwsAndAzureSets()
        {
            // One AWS set (access key) and one Azure set (subscription, tenant, application) are
            // created in a single script, and each writes one id object.
            var ids = manager.Run("New-GallatecCredentials new-aws " + Secret + " -AccessKey AKIA1; " +
                                  "New-GallatecCredentials new-az " + AppKey + " -SubscriptionId sub -TenantId ten -ApplicationId app");
            // Each written id exposes its name as Value, and the ids come out in script order.
            Assert.Equal(new[] { "new-aws", "new-az" }, ids.Select(id => P(id, "Value")));
        }

        [Fact]
        public void GetGallatecCredentialsListsAllAndReadsOneWithoutSecret()
        {
            manager.Run("New-GallatecCredentials get-aws " + Secret + " -AccessKey AKIA2; " +
                        "New-GallatecCredentials get-az " + AppKey + " -SubscriptionId sub -TenantId ten -ApplicationId app2");
            // The listing includes sets made by other tests, so the test checks containment rather
            // than equality.
            var all = manager.Run("Get-GallatecCredentials");
            Assert.Contains(all, c => Id(c) == "get-aws" && P(c, "CloudProvider") == "Aws" && P(c, "AccessKey") == "AKIA2");
            var one = Assert.Single(manager.Run("Get-GallatecCredentials get-az"));
            // The Azure application id passed as -ApplicationId reads back as ClientId.
            Assert.Equal(("get-az", "Azure", "app2"), (Id(one), P(one, "CloudProvider"), P(one, "ClientId")));
            // Scans every property of every returned object, from both the list and the single
            // read, to show that the secret text is never written back.
            Assert.DoesNotContain(all.Concat(new[] { one }).SelectMany(c => c.Properties), p => p.Value?.ToString() == "s3cret");
        }

        [Fact]
        public void RemoveGallatecCredentialsRemovesThatSet()
        {
            // Creates two sets so that removing one can be checked against the one that should
            // stay.
            manager.Run("New-GallatecCredentials rm-aws " + Secret + " -AccessKey AKIA3; New-GallatecCredentials rm-keep " + Secret + " -AccessKey AKIA4");
            // A successful removal writes no output.
            Assert.Empty(manager.Run("Remove-GallatecCredentials rm-aws"));
            var ids = manager.Run("Get-GallatecCredentials").Select(Id).ToList();
            Assert.DoesNotContain("rm-aws", ids);
            Assert.Contains("rm-keep", ids);
        }

        [Fact]
        public void NewGallatecCloudDetailsWritesTaskForAwsAndAzure()
        {
            // Out-Null drops the credential ids, so only the two CreateCloudDetails tasks remain.
            // The AWS details use a region, security groups and a zone-to-subnet hashtable; the
            // Azure details use a subnet, a security group and a resource group.
            var tasks = manager.Run("New-GallatecCredentials nd-aws " + Secret + " -AccessKey AKIA5 | Out-Null; " +
                                    "New-GallatecCredentials nd-az " + AppKey + " -SubscriptionId sub -TenantId ten -ApplicationId app | Out-Null; " +
                                    "New-GallatecCloudDetails nd-aws-details nd-aws -Region us-east-1 -SecurityGroupIds sg-1 -AvailabilityZoneToSubnet @{ 'us-east-1a' = 'subnet-1' }; " +
                                    "New-GallatecCloudDetails nd-az-details nd-az -Subnet sn -SecurityGroupId nsg -ResourceGroup rg");
            Assert.Equal(2, tasks.Count);
            Assert.All(tasks, t => Assert.Equal(("CreateCloudDetails", "Succeeded"), (P(t, "Type"), P(t, "State"))));
            // The Azure details read back by name with the resource group that was given.
            Assert.Equal("rg", P(Assert.Single(manager.Run("Get-GallatecCloudDetails nd-az-details")), "ResourceGroup"));
        }

        [Fact]
        public void GetGallatecCloudDetailsListsAllAndReadsOne()
        {
            manager.Run("New-GallatecCredentials gd-aws " + Secret + " -AccessKey AKIA6 | Out-Null; " +
                        "New-GallatecCloudDetails gd-details gd-aws -Region us-east-1 -SecurityGroupIds sg-1,sg-2 -AvailabilityZoneToSubnet @{ 'us-east-1a' = 'subnet-1' } | Out-Null");
            Assert.Contains(manager.Run("Get-GallatecCloudDetails"), d => P(d, "Name") == "gd-details");
            var one = Assert.Single(manager.Run("Get-GallatecCloudDetails gd-details"));
            // SecurityGroupIds reads back as a string sequence in the order given, and Status
            // reads Ready right after creation.
            Assert.Equal(("us-east-1", "Ready", "sg-1 sg-2"), (P(one, "Region"), P(one, "Status"), string.Join(" ", (IEnumerable<string>)one.Properties["SecurityGroupIds"].Value)));
            // AvailabilityZoneToSubnet comes back as a dictionary keyed by zone.
            Assert.Equal("subnet-1", ((IDictionary)one.Properties["AvailabilityZoneToSubnet"].Value)["us-east-1a"]);
        }

        [Fact]
        public void RepairGallatecCloudDetailsWritesItsTask()
        {
            // Out-Null on the two setup steps leaves the repair task as the script's single
            // output.
            var task = Assert.Single(manager.Run("New-GallatecCredentials rp-aws " + Secret + " -AccessKey AKIA7 | Out-Null; " +
                                                 "New-GallatecCloudDetails rp-details rp-aws -Region us-east-1 -SecurityGroupIds sg-1 -AvailabilityZoneToSubnet @{ 'us-east-1a' = 'subnet-1' } | Out-Null; " +
                                                 "Repair-GallatecCloudDetails rp-details"));
            Assert.Equal(("RepairCloudDetails", "Succeeded"), (P(task, "Type"), P(task, "State")));
        }

        [Fact]
        public void RemoveGallatecCloudDetailsWritesItsTaskAndDropsThem()
        {
            var task = Assert.Single(manager.Run("New-GallatecCredentials rd-aws " + Secret + " -AccessKey AKIA8 | Out-Null; " +
                                                 "New-GallatecCloudDetails rd-details rd-aws -Region us-east-1 -SecurityGroupIds sg-1 -AvailabilityZoneToSubnet @{ 'us-east-1a' = 'subnet-1' } | Out-Null; " +
                                                 "Remove-GallatecCloudDetails rd-details"));
            Assert.Equal(("DeleteCloudDetails", "Succeeded"), (P(task, "Type"), P(task, "State")));
            // After the delete task succeeds, the details no longer appear in the listing.
            Assert.DoesNotContain(manager.Run("Get-GallatecCloudDetails"), d => P(d, "Name") == "rd-details");
        }

        [Fact]
        public void GetGallatecSuggestedNameFollowsEachCloudsRule()
        {
            // Two calls use named parameters and two pass Type and OriginalName positionally.
            var names = manager.Run("Get-GallatecSuggestedName -Type Gcp -OriginalName 'My_Web Server'; " +
                                    "Get-GallatecSuggestedName -Type Azure -OriginalName 'My_Web Server'; Get-GallatecSuggestedName Gcp '9 Lives'; " +
                                    "Get-GallatecSuggestedName Azure 'R&D #2 100%'");
            // The expected names: for GCP, "My_Web Server" becomes "my-web-server", lowercased,
            // and "9 Lives" becomes "lives". For Azure, case is kept, giving "My-Web-Server", and
            // "R&D #2 100%" becomes "R-D-2-100".
            Assert.Equal(new[] { "my-web-server", "My-Web-Server", "lives", "R-D-2-100" }, names.Select(n => n.ToString()));
        }

        [Fact]
        public void UnknownCredentialsWriteTheServersError()
        {
            // An unknown credentials name gives one HttpBadResponse error whose TargetObject
            // carries the server's message.
            var read = manager.SingleError("Get-GallatecCredentials no-such", "HttpBadResponse");
            Assert.Equal("Credentials no-such were not found", read.TargetObject);
            // Creating details that point at unknown credentials fails the same way, and no
            // details named "orphan" are left behind.
            var details = manager.SingleError("New-GallatecCloudDetails orphan no-such -Subnet sn -SecurityGroupId nsg -ResourceGroup rg", "HttpBadResponse");
            Assert.Equal("Credentials no-such were not found", details.TargetObject);
            Assert.DoesNotContain(manager.Run("Get-GallatecCloudDetails"), d => P(d, "Name") == "orphan");
        }
    }
}
