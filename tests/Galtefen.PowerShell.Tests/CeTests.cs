/*
 * Drives the cloud extension cmdlets through the runspace that ManagerFixture shares across this
 * class, turning script output into strings and asserting on those strings. Lines and Line turn
 * each output object into its ToString text. OnlyError checks that a script writes no output and
 * exactly one error, whose FullyQualifiedErrorId starts with the module's resource text for a key.
 * The string constants are pasted into scripts: Gcp supplies the GCP parameters New-GallatecCe
 * needs, Task formats each written task, and Wrapper builds a CE object the server never returned.
 * Server state changed by one test stays visible to the tests that run after it in this class.
 */
using Galtefen.PowerShell.Commands;
using Xunit;

namespace Galtefen.PowerShell.Tests
{
    /// <summary>
    /// The twelve cloud extension cmdlets against the stand-in's seeded ce-1 (GCP, gcp-ce), ce-2
    /// (AWS, aws-ce) and ce-3 (Azure, azure-ce); each test acts on its own CE state.
    /// </summary>
    public class CeTests : IClassFixture<ManagerFixture>
    {
        /// <summary>
        /// Begins with a space so it can be appended directly after -Name. It passes frontend zones
        /// but no region, yet the creation test expects the region europe-west1 when the CE is read
        /// back.
        /// </summary>
        private const string Gcp = " -Size Small -DefaultWorkloadSubnet gcp-subnet-1 -CloudEdgeSubnet gcp-subnet-1 -SecondaryCloudEdgeSubnet gcp-subnet-2" +
                                   " -PrimaryFrontendZone europe-west1-b -SecondaryFrontendZone europe-west1-c -InfraProjectId infra -CloudEdgeServiceAccountId edge-sa";
        /// <summary>
        /// Appended after a cmdlet, this pipes each written task to one line of "EntityId Type
        /// State", for example "ce-1 ReconfigureCloudExtension Succeeded". That shape lets tests
        /// compare whole lines or split off the id with Split(' ')[0].
        /// </summary>
        private const string Task = " | ForEach-Object { \"$($_.EntityId) $($_.Type) $($_.State)\" }";
        /// <summary>
        /// A PowerShell cast prefix. Followed by a hashtable literal, it yields a
        /// CloudExtensionDescriptionWrapper that has only the properties the hashtable sets, so a
        /// cmdlet can be fed a CE id the server never produced.
        /// </summary>
        private const string Wrapper = "[Galtefen.PowerShell.ModelHelper.CloudExtension.CloudExtensionDescriptionWrapper]";

        /// <summary>
        /// One server and runspace per test class, so CEs created, stopped or removed here persist
        /// into later tests of the class.
        /// </summary>
        private readonly ManagerFixture manager;

        public CeTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Uses the Run overload that asserts no non-terminating errors, so any error fails the
        /// test before lines are compared.
        /// </summary>
        private List<string> Lines(string script)
        {
            return manager.Run(script).Select(o => o.ToString()).ToList();
        }

        /// <summary>
        /// Fails unless the script wrote exactly one object, and returns its text.
        /// </summary>
        private string Line(string script)
        {
            return Assert.Single(Lines(script));
        }

        /// <summary>
        /// The script writes nothing but one error with that ErrorId key and message.
        /// </summary>
        private void OnlyError(string script, string errorIdKey, string message)
        {
            // This Run overload does not check errors, so they are collected and inspected here
            // instead, after asserting that nothing was written to output.
            Assert.Empty(manager.Run(script, out var errors));
            var error = Assert.Single(errors);
            // Only the part before the first comma is compared, so whatever the module appends
            // after the ErrorId text does not matter.
            Assert.StartsWith(ManagerFixture.ErrorId(errorIdKey) + ",", error.FullyQualifiedErrorId);
            Assert.Equal(message, error.Exception.Message);
        }

        [Fact]
        public void GetCeListsCesAndNarrowsByDatacenterAndName()
        {
            // Each CE becomes "id provider name datacenter". The DatacenterId property reads back
            // with a "Datacenter-" prefix.
            var all = Lines("Get-GallatecCe | ForEach-Object { \"$($_.CloudExtensionId) $($_.CloudProvider) $($_.Name) $($_.DatacenterId)\" }");
            Assert.Contains("ce-1 Gcp gcp-ce Datacenter-datacenter-1", all);
            Assert.Contains("ce-2 Aws aws-ce Datacenter-datacenter-1", all);
            Assert.Contains("ce-3 Azure azure-ce Datacenter-datacenter-1", all);
            // The filter accepts the bare id "datacenter-1". Equal counts mean that every CE
            // listed at this point belongs to that datacenter.
            Assert.Equal(all.Count, manager.Run("Get-GallatecCe -DatacenterId datacenter-1").Count);
            // The prefixed id form is accepted as well. Combined with -Name, it narrows the list
            // to the single aws-ce.
            Assert.Equal("ce-2", Line("(Get-GallatecCe -DatacenterId Datacenter-datacenter-1 -Name aws-ce).CloudExtensionId"));
        }

        [Fact]
        public void NewCeCreatesGcpCesFromItsParameters()
        {
            // The first create passes the datacenter positionally, together with network tags, a
            // proxy and custom tags. The second create passes no datacenter at all.
            var first = Line("New-GallatecCe datacenter-1 -Name new-a" + Gcp + " -InfraNetworkTags a,b -ProxyHost proxy.local -ProxyPort 3128 -CustomTags @{ owner = 'me' }" + Task);
            var second = Line("New-GallatecCe -Name new-b" + Gcp + Task);
            Assert.Matches(@"^ce-\d+ CreateCloudExtension Succeeded$", first);
            Assert.Matches(@"^ce-\d+ CreateCloudExtension Succeeded$", second);
            // Two creates must produce different CE ids, so their formatted task lines differ.
            Assert.NotEqual(first, second);
            // Read-back check: the id from the task line, infra tags joined with commas, and the
            // proxy as host:port. The region comes back as europe-west1 even though only the zones
            // were sent.
            Assert.Equal(first.Split(' ')[0] + " Gcp Small europe-west1 a,b infra edge-sa proxy.local:3128",
                Line("Get-GallatecCe -DatacenterId datacenter-1 -Name new-a | ForEach-Object { \"$($_.CloudExtensionId) $($_.CloudProvider) $($_.Size) $($_.CloudInfo.Region) \" +" +
                     " \"$($_.CloudInfo.InfraNetworkTags -join ',') $($_.CloudInfo.InfraProjectId) $($_.CloudInfo.CloudEdgeServiceAccountId) $($_.CloudInfo.Proxy.Host):$($_.CloudInfo.Proxy.Port)\" }"));
            // The CE created without a datacenter is still found by name when no datacenter filter
            // is given.
            Assert.Equal(second.Split(' ')[0], Line("(Get-GallatecCe -Name new-b).CloudExtensionId"));
        }

        [Fact]
        public void SetCeReplacesTheGivenNetworkTags()
        {
            // -Confirm:$false suppresses any confirmation prompt, so the pipeline runs unattended
            // inside the test runspace.
            Assert.Equal("ce-1 ReconfigureCloudExtension Succeeded", Line("Get-GallatecCe -Name gcp-ce | Set-GallatecCe -InfraNetworkTags x,y -Confirm:$false" + Task));
            // Only the infra tags are replaced. The workload default tags keep their existing
            // value "web".
            Assert.Equal("x,y web", Line("(Get-GallatecCe -Name gcp-ce).CloudInfo | ForEach-Object { \"$($_.InfraNetworkTags -join ',') $($_.WorkloadDefaultNetworkTags -join ',')\" }"));
        }

        [Fact]
        public void StartCeStartsAStoppedCe()
        {
            // Stops aws-ce first so that Start has a stopped CE to act on. The output is
            // discarded, but Run still fails the test on any error.
            manager.Run("Get-GallatecCe -Name aws-ce | Stop-GallatecCe -Confirm:$false");
            Assert.Equal("ce-2 StartCloudExtension Succeeded", Line("Get-GallatecCe -Name aws-ce | Start-GallatecCe" + Task));
            Assert.Equal("Active", Line("(Get-GallatecCe -Name aws-ce).State"));
        }

        [Fact]
        public void StopCeStopsTheCe()
        {
            // Acts on azure-ce, which the start test does not touch.
            Assert.Equal("ce-3 StopCloudExtension Succeeded", Line("Get-GallatecCe -Name azure-ce | Stop-GallatecCe -Confirm:$false" + Task));
            Assert.Equal("Stopped", Line("(Get-GallatecCe -Name azure-ce).State"));
        }

        [Fact]
        public void RepairCeMakesItsTaskTheCurrentOne()
        {
            // The task object is read through its properties rather than through Task, because its
            // Id is needed for the next check.
            var task = Assert.Single(manager.Run("Get-GallatecCe -Name gcp-ce | Repair-GallatecCe"));
            Assert.Equal("RepairCloudExtension Succeeded", task.Properties["Type"].Value + " " + task.Properties["State"].Value);
            // After the repair, the CE's CurrentTaskId equals the repair task's Id and the CE
            // remains Active.
            Assert.Equal(task.Properties["Id"].Value + " Active", Line("Get-GallatecCe -Name gcp-ce | ForEach-Object { \"$($_.CurrentTaskId) $($_.State)\" }"));
        }

        [Fact]
        public void RemoveCeDeletesTheCe()
        {
            // Creates a CE of its own to delete, so no seeded CE used by other tests is removed.
            // Its id is the first field of the Task line.
            var id = Line("New-GallatecCe -Name to-remove" + Gcp + Task).Split(' ')[0];
            Assert.Equal(id + " DeleteCloudExtension Succeeded", Line("Get-GallatecCe -Name to-remove | Remove-GallatecCe -Confirm:$false" + Task));
            // Once the CE is deleted, filtering the full list by its id returns nothing.
            Assert.Empty(Lines("Get-GallatecCe | Where-Object CloudExtensionId -eq " + id));
        }

        [Fact]
        public void UpgradeCeWritesItsTask()
        {
            Assert.Equal("ce-1 UpgradeCloudExtension Succeeded", Line("Get-GallatecCe -Name gcp-ce | Invoke-GallatecUpgradeCe" + Task));
        }

        [Fact]
        public void CeSubnetWritesTheSubnetsOfItsProvider()
        {
            // Compares the AWS CE's subnets, and their zones, in the order the cmdlet writes them.
            Assert.Equal(new[] { "subnet-a us-east-1a", "subnet-b us-east-1b" },
                Lines("Get-GallatecCe -Name aws-ce | Get-GallatecCeSubnet | ForEach-Object { \"$($_.Id) $($_.AvailabilityZone)\" }"));
        }

        [Fact]
        public void CeSecurityGroupWritesTheGroupsOfItsProvider()
        {
            Assert.Equal(new[] { "sg-1 default", "sg-2 web" },
                Lines("Get-GallatecCe -Name aws-ce | Get-GallatecCeSecurityGroup | ForEach-Object { \"$($_.Id) $($_.Name)\" }"));
        }

        [Fact]
        public void CeResourceGroupWritesTheAzureResourceGroups()
        {
            Assert.Equal(new[] { "azure-rg-1 workloads", "azure-rg-2 infra" },
                Lines("Get-GallatecCe -Name azure-ce | Get-GallatecCeResourceGroup | ForEach-Object { \"$($_.Id) $($_.Name)\" }"));
        }

        [Fact]
        public void CeInstanceTypeAsksTheQueryOfEachProvider()
        {
            // Takes the first instance type for each provider's CE. ForEach-Object runs in input
            // order, so the results line up GCP, AWS, Azure.
            Assert.Equal(new[] { "n1-standard-1 1", "t3.small 2", "Standard_B2s 2" },
                Lines("'gcp-ce', 'aws-ce', 'azure-ce' | ForEach-Object { (Get-GallatecCe -Name $_ | Get-GallatecCeInstanceType)[0] } | ForEach-Object { \"$($_.Name) $($_.CpuCount)\" }"));
        }

        [Fact]
        public void DatacenterIdsThatAreMalformedOrWithoutCesWriteTheirErrors()
        {
            // "dc-x" is not a well-formed datacenter id. Both Get and New reject it with
            // InvalidInputFormat and the InvalidDatacenterId message.
            OnlyError("Get-GallatecCe -DatacenterId dc-x", "InvalidInputFormat", ManagerFixture.Message("InvalidDatacenterId"));
            OnlyError("New-GallatecCe -DatacenterId dc-x -Name never" + Gcp, "InvalidInputFormat", ManagerFixture.Message("InvalidDatacenterId"));
            // A well-formed id with no CEs instead gives ElementNotFound, with the id formatted
            // into the message.
            OnlyError("Get-GallatecCe -DatacenterId datacenter-2", "ElementNotFound", ManagerFixture.Message("NoCloudExtensionsOnDataCenter", "datacenter-2"));
        }

        [Fact]
        public void ProxyHostAndPortOnlyTogether()
        {
            // Giving only one of ProxyHost and ProxyPort, in either order, is a BadInput error.
            OnlyError("New-GallatecCe -Name never -ProxyHost proxy.local" + Gcp, "BadInput", ManagerFixture.Message("MissingProxyParameters"));
            OnlyError("New-GallatecCe -Name never -ProxyPort 3128" + Gcp, "BadInput", ManagerFixture.Message("MissingProxyParameters"));
            // Neither failed create left behind a CE named "never".
            Assert.Empty(Lines("Get-GallatecCe | Where-Object Name -eq never"));
        }

        [Fact]
        public void CeIdNotOfTheFormCeNWritesInvalidCloudExtensionId()
        {
            // "gcp-ce" is a CE name, not a "ce-N" id, so both Start and the subnet query reject it
            // with InvalidCloudExtensionId.
            OnlyError(Wrapper + "@{ CloudExtensionId = 'gcp-ce' } | Start-GallatecCe", "InvalidInputFormat", ManagerFixture.Message("InvalidCloudExtensionId"));
            OnlyError(Wrapper + "@{ CloudExtensionId = 'gcp-ce' } | Get-GallatecCeSubnet", "InvalidInputFormat", ManagerFixture.Message("InvalidCloudExtensionId"));
        }
    }
}
