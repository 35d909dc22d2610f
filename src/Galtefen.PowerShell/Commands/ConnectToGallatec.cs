/*
 * Opens a management session. It builds a client from the server, the user name and the decoded
 * password over http or https, and proves the connection with a health check. Only then does it
 * store the host, the credentials and the API service in session variables for later cmdlets.
 * BeginProcessing clears any old connector before ProcessRecord runs, so after a failed attempt no
 * connector remains. Each failure of the health check becomes a non-terminating error record and
 * ends the record early. The Extensions class supplies the SecureString-to-string conversion the
 * client needs.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Authentication;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands
{
    [Cmdlet(VerbsCommunications.Connect, "GaltefenManager")]
    public class ConnectToGallatec : PSCmdlet
    {
        /// <summary>
        /// Default 443 is used when Port is not given; it only matters for https, since BuildUri
        /// ignores it for http.
        /// </summary>
        private int _port = 443;

        [Parameter(Position = 0, Mandatory = true, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "connectGaltefenServer")]
        public string Server
        {
            get; set;
        }

        [Parameter(Mandatory = false, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "connectGaltefenPort")]
        public int Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }

        [Parameter(Position = 1, Mandatory = true, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "connectGaltefenUsername")]
        public string Username { get; set; }

        [Parameter(Position = 2, Mandatory = true, HelpMessageBaseName = "HelpMessages", HelpMessageResourceId = "connectGaltefenPassword")]
        public SecureString Password { get; set; }

        protected override void BeginProcessing()
        {
            // Drops any previous connector first, so a failed connect leaves no stale session
            // behind.
            if (SessionState != null && SessionState.PSVariable.GetValue(PublicConst.GaltefenConnectorVariable) != null)
            {
                SessionState.PSVariable.Remove(PublicConst.GaltefenConnectorVariable);
            }
        }

        /// <summary>
        /// Runs once per input record; with no piped input it runs once for the bound parameters.
        /// </summary>
        protected override void ProcessRecord()
        {
            // A session variable UseHttp switches to plain http; anything Convert.ToBoolean can't
            // read throws.
            var useHttpVariable = SessionState.PSVariable.Get(PublicConst.UseHttp);
            bool useHttp = false;
            if (useHttpVariable != null)
            {
                useHttp = Convert.ToBoolean(useHttpVariable.Value);
            }
            // The password leaves its SecureString here as a plain string for the client; the
            // session keeps only the SecureString inside a PSCredential.
            IGaltefenClient client = new GaltefenClient(BuildUri(useHttp), Username, Password.ConvertToUnsecureString());
            IMgmtApiService mgmtApi = new MgmtApiService(client);
            WriteVerbose(AuditMessages.AuditCheckingConnection);
            try
            {
                // The health check proves the server and credentials before anything is stored in
                // the session.
                mgmtApi.getManagmentHealthCheck();
            }
            catch (AggregateException e)
            {
                WriteError(new ErrorRecord(GetBaseException(e), ErrorId.ConnectionFailed, ErrorCategory.InvalidResult, null));
                return;
            }
            catch (HttpRequestException ex)
            {
                // 401 means bad credentials and 404 a wrong server; other statuses are reported
                // as-is.
                if (ex.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // The original HttpRequestException is replaced, so its message and status are
                    // not in this record.
                    WriteError(new ErrorRecord(new UnauthorizedAccessException(Resources.Exceptions.BadUserNameOrPassword), ErrorId.BadUsernameOrPassword,
                        ErrorCategory.InvalidData, null));
                    return;
                }
                if (ex.StatusCode == HttpStatusCode.NotFound)
                {
                    WriteError(new ErrorRecord(new ArgumentException(Resources.Exceptions.InvalidServer), ErrorId.ConnectionFailed,
                        ErrorCategory.InvalidData, null));
                    return;
                }

                WriteError(new ErrorRecord(ex, ErrorId.HttpBadResponse, ErrorCategory.InvalidResult, null));
                return;
            }
            catch (FullHttpRequestException ex)
            {
                // The server's error message is attached as the record's target object.
                WriteError(new ErrorRecord(ex, ErrorId.HttpBadResponse, ErrorCategory.InvalidResult, ex.ErrorInfo.message));
                return;
            }

            // Host is stored as the raw Server text, not the built Uri, so the scheme and port
            // chosen by BuildUri are not kept in it.
            SessionState.PSVariable.Set(new PSVariable("Galtefen_API_HOST", Server,
                ScopedItemOptions.AllScope));
            // AllScope makes host, credentials and connector visible to later cmdlets in every
            // scope.
            SessionState.PSVariable.Set(new PSVariable("Galtefen_API_Creds", new PSCredential(Username, Password),
                ScopedItemOptions.AllScope));
            SessionState.PSVariable.Set(new PSVariable(PublicConst.GaltefenConnectorVariable, mgmtApi,
                ScopedItemOptions.AllScope));

            WriteVerbose(AuditMessages.AuditConnectionSucceeded);
            // Reached only after the health check passed; the client goes to the pipeline for the
            // caller.
            WriteObject(client);
        }

        private Exception GetBaseException(AggregateException e)
        {
            // Unwraps twice to reach the innermost cause for the error record.
            return e.GetBaseException().GetBaseException();
        }

        /// <summary>
        /// In the http branch the Port parameter is ignored and the port comes from Server or
        /// UriBuilder; in the https branch Port always replaces it, e.g. a bare host name with no
        /// Port given yields an https address on port 443.
        /// </summary>
        private Uri BuildUri(bool useHttp)
        {
            var builder = new UriBuilder(Server);

            if (useHttp)
            {
                builder.Scheme = "http";
            }
            else
            {
                builder.Scheme = "https";
                builder.Port = Port;
            }

            return builder.Uri;
        }
    }

    /// <summary>
    /// Holds the extension method used above to hand the password to the client.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Copies the secure string into unmanaged memory just long enough to build a managed
        /// string from it; null input throws before anything is allocated.
        /// </summary>
        public static string ConvertToUnsecureString(this SecureString securePassword)
        {
            if (securePassword == null)
            {
                throw new ArgumentNullException("securePassword");
            }

            IntPtr unmanagedString = IntPtr.Zero;
            try
            {
                unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(securePassword);
                return Marshal.PtrToStringUni(unmanagedString);
            }
            finally
            {
                // Zeroes and frees the unmanaged copy even when conversion fails; freeing
                // IntPtr.Zero is a no-op.
                Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
            }
        }

    }
}
