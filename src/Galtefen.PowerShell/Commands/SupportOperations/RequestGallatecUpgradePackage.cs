/*
 * Validates the package URL per record and then, in EndProcessing, asks the API to download the
 * upgrade package, waiting on the returned task through GetTaskResult. The checksum is URI-escaped
 * before it is sent.
 */
using System;
using System.Management.Automation;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.SupportOperations
{
    [Cmdlet(VerbsLifecycle.Request, "GallatecUpgradePackage")]
    public class  RequestGallatecUpgradePackage : PSCmdletCommon
    {
        [Parameter(Position = 0, Mandatory = true, HelpMessage = "Upgrade package url")]
        public string PackageUrl { get; set; }
        
        [Parameter(Position = 1, Mandatory = true, HelpMessage = "Upgrade package checksum")]
        public string Checksum { get; set; }
        

        private bool ValidUrl(string url)
        {
            Uri uri;
            // The URL must be absolute and use ftp, http or https. A relative path or a file: URI
            // returns false.
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeFtp || uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        protected override void ProcessRecord()
        {
            if (!ValidUrl(PackageUrl))
            {
                // A terminating error here stops the pipeline before EndProcessing, so no download
                // is requested for a bad URL.
                ThrowTerminatingError(new ErrorRecord(new ArgumentException("Package Url is invalid", "PackageUrl"), ErrorId.BadInput, ErrorCategory.InvalidArgument, null));
            }
        }

        protected override void EndProcessing()
        {
            MgmtResult<TaskId> downloadUpgradePackage = MgmtApi.DownloadUpgradePackage(PackageUrl, Uri.EscapeDataString(Checksum));
            GetTaskResult(downloadUpgradePackage);
        }

    }
}
