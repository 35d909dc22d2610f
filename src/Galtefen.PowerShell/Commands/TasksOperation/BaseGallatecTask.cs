/*
 * Holds the shared flow for commands that act on Galtefen tasks by id. Subclasses fill TaskIds and
 * supply Operation. ProcessRecord checks each id's format, calls Operation for each valid one, and
 * collects the wrapped results. Invalid ids and failed calls become non-terminating errors.
 * EndProcessing writes all collected descriptions at once.
 */
#region

using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Galtefen.PowerShell.Framework;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Resources;

#endregion

namespace Galtefen.PowerShell.Commands.TasksOperation
{
    public abstract class BaseGallatecTask : PSCmdletCommon
    {
        /// <summary>
        /// The default is an empty array, so ProcessRecord does nothing until a subclass sets it.
        /// </summary>
        protected string[] TaskIds = new string[0];
        protected List<TaskDescriptionWrapper> TaskDescriptions = new List<TaskDescriptionWrapper>();

        protected abstract string OperationName { get; }
        protected abstract Func<string, MgmtResult<TaskDescription>> Operation { get; }

        protected override void ProcessRecord()
        {
            foreach (string id in TaskIds)
            {
                if (ValidateTaskId(id))
                {
                    MgmtResult<TaskDescription> taskDescriptionManagementResult = Operation(id);
                    if (Status.Failure.Equals(taskDescriptionManagementResult.ResultStatus))
                    {
                        WriteError(RebuildErrorRecord(taskDescriptionManagementResult.ErrorInfo));
                    }
                    else
                    {
                        // Results build up across pipeline records and are written only in
                        // EndProcessing.
                        TaskDescriptions.Add(ParseTaskDescription(taskDescriptionManagementResult.Response));
                    }
                }
            }
        }

        protected override void EndProcessing()
        {
            // Passing true makes each description a separate pipeline object, not one list.
            WriteObject(TaskDescriptions, true);
            base.EndProcessing();
        }

        protected TaskDescriptionWrapper ParseTaskDescription(TaskDescription internalTaskDescription)
        {
            var taskDescription = new TaskDescriptionWrapper(internalTaskDescription);
            WriteVerbose(taskDescription.ToString());
            return taskDescription;
        }

        protected bool ValidateTaskId(string taskId)
        {
            if (!IsValidTaskId(taskId))
            {
                WriteError(new ErrorRecord(new ArgumentException(Exceptions.InvalidTaskId),
                    ErrorId.InvalidInputFormat, ErrorCategory.InvalidArgument, taskId));
                return false;
            }
            return true;
        }

        bool IsValidTaskId(string id)
        {
            // The id is lowercased first, so "T-42" passes. "t-", "t-4a" and "42" fail.
            return Regex.Match(id.ToLower(), @"^t\-\d+$").Success;
        }
    }
}
