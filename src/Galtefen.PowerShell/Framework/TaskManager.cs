/*
 * Polls a set of task ids on the management API until each reaches 100 percent or the optional
 * timeout passes. Each round probes only unfinished tasks, averages their progress, sleeps five
 * seconds if not done, and reports progress. Failures, errors and final states all count as 100 so
 * the loop can end. Tasks that finished successfully are collected in a list that is reset on
 * every call and returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net.Sockets;
using System.Threading;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Framework
{
    public class TaskManager
    {
        private readonly MgmtApiErrorHandler mgmtApi;
        private readonly IProgressReporter reporter;
        private List<TaskDescription> successfulTasks;
        /// <summary>
        /// False unless given to a constructor; when true, some connection errors keep a task's
        /// last progress instead of ending it.
        /// </summary>
        private bool shouldRetryConnectionFailures;
        private DateTime tasksBlockStartTime;

        public int TotalProgress { get; set; }

        /// <summary>
        /// Without a timeout argument the limit is MaxValue, so TimeoutPassed never ends the loop.
        /// </summary>
        private TimeSpan blockTimeoutDuration = TimeSpan.MaxValue;

        public TaskManager(MgmtApiErrorHandler mgmtApi, IProgressReporter reporter)
        {
            this.mgmtApi = mgmtApi;
            this.reporter = reporter;
        }

        public TaskManager(MgmtApiErrorHandler mgmtApi, IProgressReporter reporter, bool shouldRetryConnectionFailures) : this(mgmtApi, reporter)
        {
            this.shouldRetryConnectionFailures = shouldRetryConnectionFailures;
        }

        public TaskManager(MgmtApiErrorHandler mgmtApi, IProgressReporter reporter, bool shouldRetryConnectionFailures, int blockTimeoutSeconds) : this(mgmtApi, reporter, shouldRetryConnectionFailures)
        {
            this.blockTimeoutDuration = TimeSpan.FromSeconds(blockTimeoutSeconds);
        }

        /// <returns>The tasks that have completed successfully</returns>
        public List<TaskDescription> BlockUntilTasksAreDone(ICollection<string> tasks)
        {
            successfulTasks = new List<TaskDescription>();
            // An empty collection returns at once with 100 progress and an empty list, writing no
            // progress.
            if(tasks.Count == 0)
            {
                TotalProgress = 100;
                return successfulTasks;
            }

            tasksBlockStartTime = DateTime.Now;
            TotalProgress = 0;
            // One slot per task in enumeration order, so the collection must enumerate in the same
            // order on every pass.
            var tasksProgress = new int[tasks.Count]; // Zero initialized
            while (TotalProgress < 100 && !TimeoutPassed())
            {
                reporter.WriteProgress(TotalProgress);
                int index = 0;
                foreach (var task in tasks)
                {
                    // Tasks already at 100 (done, failed or errored) are not probed again.
                    if (tasksProgress[index] < 100)
                    {
                        reporter.WriteDebug(string.Format(AuditMessages.AuditProbingTask, task));
                        tasksProgress[index] = SafeProbeTaskProgress(task, tasksProgress[index]);
                    }
                    index++;
                }

                // Integer division truncates: 100, 100 and 99 give 299 / 3 = 99, so the loop goes
                // on until every slot reaches 100.
                TotalProgress = CalculateAverage(tasksProgress);
                if (TotalProgress < 100)
                {
                    // The sleep is skipped on the final round so completion is reported without
                    // delay.
                    Thread.Sleep(5000);
                }
                reporter.WriteProgress(TotalProgress);
            }

            // After a timeout this holds only the tasks that finished successfully so far;
            // unfinished ones are absent.
            return successfulTasks;
        }

        private bool TimeoutPassed()
        {
            var timeElapsed = DateTime.Now - tasksBlockStartTime;
            if(timeElapsed > blockTimeoutDuration)
            {
                // The timeout is reported as a non-terminating error rather than thrown, and the
                // caller still gets the partial list.
                reporter.WriteError(new ErrorRecord(new TimeoutException(string.Format(Exceptions.Timeout, timeElapsed, blockTimeoutDuration)), 
                    ErrorId.TaskBlockTimeout, ErrorCategory.OperationTimeout, null), null);
                return true;
            }
            return false;
        }

        private int CalculateAverage(int[] numbers)
        {
            if (numbers.Length == 0)
                return 0;
            var sum = numbers.Sum();
            return sum / numbers.Length;
        }

        private bool shouldIgnoreConnectionFailure(MgmtResult<TaskDescription> taskResponse)
        {
            if (!shouldRetryConnectionFailures) return false;
            // Retries only apply when retries are enabled and the result carries an exception.
            if (taskResponse.ErrorInfo == null || taskResponse.ErrorInfo.Exception == null) return false;
            // currently don't have a good grasp on all the cases in which we'll actually 
            // call this function, using these two common exceptions
            if ((taskResponse.ErrorInfo.Exception is SocketException) ||
                (!String.IsNullOrEmpty(taskResponse.ErrorInfo.Exception.Message) &&
                 taskResponse.ErrorInfo.Exception.Message.Contains("Application is still starting")))
            {
                return true;
            }
            return false;
        }

        private int ProbeTaskProgress(string taskId, int lastProgress)
        {
            // On an ignored connection failure the task keeps its previous value and is probed
            // again next round.
            MgmtResult<TaskDescription> taskResponse = mgmtApi.DescribeTask(taskId);
            if (shouldIgnoreConnectionFailure(taskResponse)) return lastProgress;
            // A failed describe call is reported and counted as finished so the loop cannot wait
            // on it forever; the task is not added to the successful list.
            if (Status.Failure.Equals(taskResponse.ResultStatus))
            {
                reporter.WriteError(taskResponse.ErrorInfo, taskId);
                return 100;
            }
            
            var task = taskResponse.Response;
            if (!task.State.IsFinalState())
            {
                // A null Progress counts as 0, even if an earlier round returned more.
                return task.Progress ?? 0;
            }

            if (task.State.IsFinishedSuccessfully())
            {
                successfulTasks.Add(task);
            }
            else
            {
                // A final but unsuccessful state is reported with its entity value, its error
                // messages joined by ";" and its details.
                reporter.WriteError(new ErrorRecord(new ArgumentException(string.Format(Exceptions.TaskFailedError, task.Entity?.Value ?? string.Empty, string.Join(";", task.ErrorMessage), task.ErrorDetails)),
                    ErrorId.OperationFailed, ErrorCategory.InvalidResult, taskId), taskId);
            }

            return 100;
        }

        /// <summary>
        /// Any exception while probing, including a missing Response, is reported and marks the
        /// task 100 so one bad task cannot stall the others.
        /// </summary>
        private int SafeProbeTaskProgress(string taskId, int lastProgress)
        {
            try
            {
                return ProbeTaskProgress(taskId, lastProgress);
            }
            catch (Exception e)
            {
                reporter.WriteError(new ErrorRecord(new ArgumentException(Exceptions.ExceptionData, e.Message), ErrorId.OperationFailed, ErrorCategory.InvalidResult, taskId), taskId);
                return 100;
            }
        }

        private static ErrorRecord RebuildErrorRecord(ErrorRecord errorRecord, object targetObject)
        {
            // Copies the exception, fully qualified id, category and the record's own TargetObject
            // into a new ErrorRecord.
            return new ErrorRecord(errorRecord.Exception, errorRecord.FullyQualifiedErrorId, errorRecord.CategoryInfo.Category, errorRecord.TargetObject);
        }
    }
}
