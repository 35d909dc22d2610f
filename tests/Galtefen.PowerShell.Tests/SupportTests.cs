/*
 * Drives the upgrade cmdlets and Invoke-GallatecJmx against the fixture's server and checks the
 * task objects they write. An upgrade takes two calls: Request-GallatecUpgradePackage downloads a
 * package under a checksum, and Invoke-GallatecUpgrade then succeeds for a checksum already
 * downloaded and writes a failed task for another. The JMX cmdlet returns the server's answer as
 * JSON text by default or as HTML. Its taskCount operation lets a test check that a refused
 * request started no task.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace Galtefen.PowerShell.Tests
{
    /// <summary>
    /// Management upgrade and JMX (issue 10). Each test downloads the packages it upgrades with.
    /// </summary>
    public class SupportTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture manager;

        public SupportTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Requires exactly one output object, a task, and returns its Type and State as strings,
        /// so a test can compare both in one tuple.
        /// </summary>
        private (string, string) TypeAndState(string script)
        {
            var task = Assert.Single(manager.Run(script));
            return (task.Properties["Type"].Value.ToString(), task.Properties["State"].Value.ToString());
        }

        [Fact]
        public void RequestGallatecUpgradePackageWritesItsTask()
        {
            Assert.Equal(("DownloadManagementPackage", "Succeeded"), TypeAndState("Request-GallatecUpgradePackage -PackageUrl http://localhost/pkg.tar -Checksum abc"));
        }

        [Fact]
        public void InvokeGallatecUpgradeSucceedsWithDownloadedChecksum()
        {
            // PackageUrl and Checksum are taken positionally here, and an ftp URL is accepted.
            // Out-Null drops the download task so that only the upgrade's task is checked.
            manager.Run("Request-GallatecUpgradePackage ftp://localhost/up.tar 'sha:1/2' | Out-Null");
            Assert.Equal(("UpgradeManagement", "Succeeded"), TypeAndState("Invoke-GallatecUpgrade -Checksum 'sha:1/2'"));
        }

        [Fact]
        public void InvokeGallatecUpgradeWithAnotherChecksumFails()
        {
            manager.Run("Request-GallatecUpgradePackage https://localhost/pkg.tar def | Out-Null");
            // A checksum with no matching download still writes a task rather than an error, and
            // the reason is in the task's ErrorMessage list.
            var task = Assert.Single(manager.Run("Invoke-GallatecUpgrade -Checksum other"));
            Assert.Equal("Failed", task.Properties["State"].Value.ToString());
            Assert.Equal(new[] { "No downloaded upgrade package has checksum other" }, (List<string>)task.Properties["ErrorMessage"].Value);
        }

        [Fact]
        public void InvokeGallatecJmxWritesTheServersAnswer()
        {
            // The parameter text is split on each jmxparam= marker, so
            // 'jmxparam=Unmanagedjmxparam=InCloudExtension' yields the two parameters Unmanaged
            // and InCloudExtension. The JSON echoes the operation and the parameters beside the
            // result.
            var json = JObject.Parse(Assert.Single(manager.Run("Invoke-GallatecJmx vmCount 'jmxparam=Unmanagedjmxparam=InCloudExtension'")).ToString());
            Assert.Equal("vmCount", (string)json["operation"]);
            Assert.Equal(new[] { "Unmanaged", "InCloudExtension" }, json["parameters"].Values<string>());
            Assert.Equal(7, (int)json["result"]);
            // With -JsonReturnType $false the same operation comes back as one HTML page listing
            // its single parameter and the result.
            var html = Assert.Single(manager.Run("Invoke-GallatecJmx vmCount jmxparam=Unmanaged -JsonReturnType $false")).ToString();
            Assert.Equal("<html><body><h1>vmCount</h1><ul><li>Unmanaged</li></ul><p>3</p></body></html>", html);
        }

        [Fact]
        public void PackageUrlThatIsNotAbsoluteFtpOrHttpEndsWithBadInput()
        {
            // The JSON result of taskCount is read before and after the refused requests, to show
            // that they created no task.
            const string count = "(Invoke-GallatecJmx taskCount | ConvertFrom-Json).result";
            var before = Assert.Single(manager.Run(count)).ToString();
            // A relative path and a file: URL are both refused, and the ArgumentException names
            // PackageUrl as the bad parameter.
            foreach (var url in new[] { "pkg.tar", "file:///tmp/pkg.tar" })
            {
                var error = manager.SingleError("Request-GallatecUpgradePackage -PackageUrl " + url + " -Checksum abc", "BadInput");
                Assert.Equal("PackageUrl", ((ArgumentException)error.Exception).ParamName);
            }
            Assert.Equal(before, Assert.Single(manager.Run(count)).ToString());
        }
    }
}
