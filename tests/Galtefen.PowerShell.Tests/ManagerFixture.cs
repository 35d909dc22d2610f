using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Resources;
using GaltefenManager;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galtefen.PowerShell.Tests
{
    /// <summary>
    /// Starts the manager stand-in on a free loopback port, opens a runspace with the built module
    /// imported and connects it. Each test class gets its own server and state.
    /// </summary>
    public sealed class ManagerFixture : IDisposable
    {
        public const string User = "admin";
        public const string Password = "galtefen";

        private readonly WebApplication server;
        private readonly Runspace runspace;

        public string Url { get; }

        public WebApplication Server => server;

        public ManagerFixture()
        {
            server = ManagerServer.Create(new[] { "--urls", "http://127.0.0.1:0" });
            server.StartAsync().GetAwaiter().GetResult();
            Url = server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();

            var state = InitialSessionState.CreateDefault2();
            runspace = RunspaceFactory.CreateRunspace(state);
            runspace.Open();
            Run("Import-Module '" + typeof(Galtefen.PowerShell.Commands.PSCmdletCommon).Assembly.Location + "'; $UseHttp = $true; $RetryWaitTime = [int]0");
            Run(Connect(Password));
        }

        public string Connect(string password)
        {
            return "Connect-GaltefenManager -Server " + Url + " -Username " + User +
                   " -Password (ConvertTo-SecureString '" + password + "' -AsPlainText -Force)";
        }

        /// <summary>
        /// Runs a script in the shared runspace; returns its output, and its non-terminating errors
        /// in errors. A terminating error throws.
        /// </summary>
        public Collection<PSObject> Run(string script, out List<ErrorRecord> errors)
        {
            using var shell = System.Management.Automation.PowerShell.Create();
            shell.Runspace = runspace;
            shell.AddScript(script);
            var output = shell.Invoke();
            errors = shell.Streams.Error.ToList();
            return output;
        }

        public Collection<PSObject> Run(string script)
        {
            var output = Run(script, out var errors);
            Assert.True(errors.Count == 0, string.Join("\n", errors));
            return output;
        }

        /// <summary>
        /// The module uses its ErrorId texts as error ids: this gives the text of one key.
        /// </summary>
        public static string ErrorId(string key)
        {
            return new ResourceManager("Galtefen.PowerShell.Resources.ErrorId", typeof(Galtefen.PowerShell.Commands.PSCmdletCommon).Assembly).GetString(key);
        }

        /// <summary>
        /// The text of an Exceptions resource, formatted as the module formats it.
        /// </summary>
        public static string Message(string key, params object[] args)
        {
            return string.Format(new ResourceManager("Galtefen.PowerShell.Resources.Exceptions", typeof(Galtefen.PowerShell.Commands.PSCmdletCommon).Assembly).GetString(key), args);
        }

        /// <summary>
        /// Asserts that the script writes exactly one error, with the ErrorId of that key, and returns it.
        /// </summary>
        public ErrorRecord SingleError(string script, string key)
        {
            Run(script, out var errors);
            var error = Assert.Single(errors);
            Assert.StartsWith(ErrorId(key) + ",", error.FullyQualifiedErrorId);
            return error;
        }

        public void Dispose()
        {
            runspace.Dispose();
            server.StopAsync().GetAwaiter().GetResult();
        }
    }
}
