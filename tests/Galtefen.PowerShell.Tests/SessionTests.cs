/*
 * Checks connecting to the manager, and running a cmdlet with no connection, in the fixture's
 * shared session, where the connector is kept in the global variable GaltefenServerConnector.
 * Tests that clear or spoil that variable reconnect with the fixture's password as their last
 * step, so the other tests in the class find a working connection.
 */
using Xunit;

namespace Galtefen.PowerShell.Tests
{
    public class SessionTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture manager;

        public SessionTests(ManagerFixture manager)
        {
            this.manager = manager;
        }

        [Fact]
        public void CmdletWithoutConnectionEndsDisconnected()
        {
            // Deleting the global connector is enough for the next cmdlet to end with the
            // GaltefenManagerDisconnected error id.
            manager.Run("Remove-Variable -Name GaltefenServerConnector -Scope Global");
            manager.SingleError("Get-GallatecVm", "GaltefenManagerDisconnected");
            manager.Run(manager.Connect(ManagerFixture.Password));
        }

        [Fact]
        public void ConnectReturnsClientAndStoresConnector()
        {
            var client = Assert.Single(manager.Run(manager.Connect(ManagerFixture.Password)));
            Assert.Equal(ManagerFixture.User, client.Properties["Username"].Value);
            // The client reports its port as text, which is compared with the port parsed from the
            // fixture's server URL.
            Assert.Equal(new Uri(manager.Url).Port.ToString(), client.Properties["Port"].Value);
            Assert.StartsWith("powershell_", (string)client.Properties["PowershellUser"].Value);
            // A successful connect leaves exactly one object in the global connector variable.
            Assert.Single(manager.Run("$global:GaltefenServerConnector"));
        }

        [Fact]
        public void ConnectWithWrongPasswordStoresNothing()
        {
            manager.SingleError(manager.Connect("wrong"), "BadUsernameOrPassword");
            // After a refused login the variable reads back as one null value, so no connector is
            // kept from the failed attempt.
            Assert.Null(Assert.Single(manager.Run("$global:GaltefenServerConnector")));
            manager.Run(manager.Connect(ManagerFixture.Password));
        }
    }
}
