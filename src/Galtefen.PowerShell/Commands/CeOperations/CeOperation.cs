/*
 * Shared base for cloud extension cmdlets. Each piped extension wrapper has its id checked against
 * a ce-<digits> form before any call. Management results are either written as pipeline output or
 * turned into non-terminating errors.
 */
using System.Management.Automation;
using System.Text.RegularExpressions;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.ModelHelper.CloudExtension;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Commands.CeOperations
{
    public abstract class CeOperation : PSCmdletCommon
    {
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, HelpMessageBaseName = HelpMessageBaseName, HelpMessageResourceId = nameof(HelpMessages.cloudExtensionId))]
        public CloudExtensionDescriptionWrapper CloudExtensionDescription { get; set; }

        protected override void EndProcessing()
        {
        }

        private bool IsValidCloudExtentionId(string id)
        {
            // Lowercasing first lets CE-12 pass, while ce-12a or a bare ce- fail.
            return Regex.Match(id.ToLower(), "^ce\\-\\d+$").Success;
        }

        protected bool ValidateCeId(string auditOpMessage)
        {
            if (!IsValidCloudExtentionId(CloudExtensionDescription.CloudExtensionId))
            {
                // A bad id is reported as a non-terminating error, so later piped extensions still
                // run.
                this.WriteError(new ErrorRecord(new System.ArgumentException(Exceptions.InvalidCloudExtensionId), ErrorId.InvalidInputFormat, ErrorCategory.InvalidArgument, CloudExtensionDescription.CloudExtensionId));
                return false;
            }

            WriteDebug(string.Format(auditOpMessage, PublicConst.HttpGetMethod, CloudExtensionDescription.CloudExtensionId));

            return true;
        }

        protected void WriteResult<T>(MgmtResult<T> result, object targetObject)
        {
            if (Status.Failure.Equals(result.ResultStatus))
            {
                WriteError(RebuildErrorRecord(result.ErrorInfo));
                return;
            }

            // Passing true enumerates the response, so each element of a collection is emitted
            // separately.
            this.WriteObject(result.Response, true);
        }
    }
}
