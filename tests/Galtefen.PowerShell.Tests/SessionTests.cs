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
            manager.Run("Remove-Variable -Name GaltefenServerConnector -Scope Global");
            manager.SingleError("Get-GallatecVm", "GaltefenManagerDisconnected");
            manager.Run(manager.Connect(ManagerFixture.Password));
        }
    }
}
