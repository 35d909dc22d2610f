/*
 * Builds a cloud credentials model from whichever parameter set PowerShell bound, AWS or Azure,
 * and stores it under CredentialsId through the management API. ProcessRecord picks the model type
 * by ParameterSetName, turns the secure secret into plain text, and passes the model to
 * SaveCredentails. That helper either writes a non-terminating error and returns null or returns
 * the saved id from the response. Only a non-null id reaches the verbose stream and the output.
 */
using System;
using System.Management.Automation;
using System.Security;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CloudOperations
{
    /// <summary>
    /// Saves AWS or Azure credentials under CredentialsId and outputs the id returned.
    /// </summary>
    [OutputType(typeof(CredentialsId))]
    [Cmdlet(VerbsCommon.New, PublicConst.NounGallatecCredentials)]
    public class NewGallatecCredentials : PSCmdletCommon
    {
        /// <summary>
        /// Belongs to no parameter set, so it binds in both; SaveCredentails passes it to the API
        /// as a separate argument beside the model rather than inside it.
        /// </summary>
        [Parameter(Position = 0,
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            HelpMessageBaseName = HelpMessageBaseName,
            HelpMessageResourceId = nameof(HelpMessages.CredentialsId)
        )]
        public string CredentialsId { get; set; }

        // Positions 1 and 2 are shared with the Azure set; the parameter set decides the binding.
        [Parameter(
                Position = 1,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCredentialsSecretKey),
                ParameterSetName = "AWS"
            )]
        public SecureString SecretKey { get; set; }

        /// <summary>
        /// Copied unchanged into AwsCredentials.AccessKey; only the secret key goes through
        /// ConvertToUnsecureString.
        /// </summary>
        [Parameter(
                Position = 2,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCredentialsAccessKey),
                ParameterSetName = "AWS"
            )]
        public string AccessKey { get; set; }

        /// <summary>
        /// Like SecretKey it binds as a SecureString and becomes the model's Secret only after
        /// conversion in ProcessRecord.
        /// </summary>
        [Parameter(
                Position = 1,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCredentialsAppKey),
                ParameterSetName = "Azure"
            )]
        public SecureString ApplicationKey { get; set; }

        /// <summary>
        /// Copied unchanged into AzureCredentials.SubscriptionId, as TenantId is into TenantId.
        /// </summary>
        [Parameter(
                Position = 2,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCredentialsSubscriptionId),
                ParameterSetName = "Azure"
            )]
        public string SubscriptionId { get; set; }

        [Parameter(
                Position = 3,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.NewGallatecCredentialsTenantId),
                ParameterSetName = "Azure"
            )]
        public string TenantId { get; set; }

        /// <summary>
        /// Stored in the model's ClientId property, not under its own name.
        /// </summary>
        [Parameter(
                Position = 4,
                Mandatory = true,
                ValueFromPipelineByPropertyName = false,
                HelpMessageBaseName = HelpMessageBaseName,
                HelpMessageResourceId = nameof(HelpMessages.newGallatecCredentialsAppId),
                ParameterSetName = "Azure"
            )]
        public string ApplicationId { get; set; }

        protected override void ProcessRecord()
        {
            // Stays null if no known parameter set matched, and then nothing is saved.
            CloudCredentials creds = null;

            // ParameterSetName holds the set PowerShell resolved from the bound names; string
            // Equals compares ordinally and case-sensitively, so only the exact names AWS and
            // Azure build a model.
            if (this.ParameterSetName.Equals("AWS"))
            {
                // Secure strings are turned into plain text here because the credentials model
                // holds the secret as a string.
                creds = new AwsCredentials
                {
                    AccessKey = this.AccessKey,
                    Secret = this.SecretKey.ConvertToUnsecureString()
                };
            }
            else if (this.ParameterSetName.Equals("Azure"))
            {
                creds = new AzureCredentials
                {
                    ClientId = this.ApplicationId,
                    Secret = this.ApplicationKey.ConvertToUnsecureString(),
                    SubscriptionId = this.SubscriptionId,
                    TenantId = this.TenantId
                };
            }

            // Skips saving when neither parameter set built credentials.
            if (creds != null)
            {
                // SaveCredentails reads CredentialsId from the property itself, so only the model
                // is handed over.
                var savedCredentialsId = this.SaveCredentails(creds);

                // A null result means the error was already written, so nothing is output.
                if (savedCredentialsId != null)
                {
                    this.WriteVerbose(savedCredentialsId.ToString());
                    // Written as an object after the verbose text, so callers receive the
                    // CredentialsId type declared in OutputType.
                    this.WriteObject(savedCredentialsId);
                }
            }
        }

        // Returns null on failure after writing the error, so callers must check before using it.
        private CredentialsId SaveCredentails(CloudCredentials credentials)
        {
            var result = MgmtApi.SaveCredentials(CredentialsId, credentials);
            // Failure is the only status checked; any other status returns Response as the saved
            // id.
            if (result.ResultStatus.Equals(Status.Failure))
            {
                // RebuildErrorRecord turns the server ErrorInfo into a record, and WriteError
                // reports it without ending the command.
                this.WriteError(RebuildErrorRecord(result.ErrorInfo));
                return null;
            }
            return result.Response;
        }
    }
}
