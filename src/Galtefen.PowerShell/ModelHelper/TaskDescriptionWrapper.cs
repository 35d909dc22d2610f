/*
 * Copies a TaskDescription into plain public fields for display. Id objects are unwrapped into
 * strings, and missing progress and start time become defaults. ToString builds a one-line summary
 * that always shows Type, State, Progress and StartTime. It adds the other text fields only when
 * they are set and leaves out sub-tasks, the parent, additional info and the cancel flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galtefen.PowerShell.Generated.Model;

namespace Galtefen.PowerShell.ModelHelper
{
    public class TaskDescriptionWrapper
    {
        public string Id;

        public string EntityId;

        public TaskType? Type;

        public string Initiator;

        public string ExternalTaskId;

        public TaskState? State;

        public List<string> ErrorMessage;

        public string ErrorDetails;

        public int Progress;

        public List<string> ProgressMessage;

        public DateTime StartTime;

        public DateTime? EndTime;

        public List<string> SubTaskIds;

        public string ParentTaskId;

        public IDictionary<string, string> AdditionalInfo;

        public bool IsCancelled;

        public TaskDescriptionWrapper(TaskDescription taskDescription)
        {
            Id = taskDescription.Id == null ? null : taskDescription.Id.Value;
            EntityId = taskDescription.Entity == null ? null : taskDescription.Entity.Value;
            Type = taskDescription.TaskType;
            Initiator = taskDescription.Username;
            ExternalTaskId = taskDescription.OnPremisesTaskId;
            State = taskDescription.State;
            ErrorMessage = taskDescription.ErrorMessage;
            ErrorDetails = taskDescription.ErrorDetails;
            // A missing progress becomes 0, so it reads the same as a task at zero percent.
            Progress = taskDescription.Progress ?? default(int);
            ProgressMessage = taskDescription.ProgressMessage;
            // Each sub-task id is unwrapped to its Value; a null list stays null.
            SubTaskIds = taskDescription.SubTasks == null ? null : taskDescription.SubTasks.Select(taskId => taskId.Value).ToList();
            ParentTaskId = taskDescription.ParentTaskId == null ? null : taskDescription.ParentTaskId.Value;
            // A missing start time becomes DateTime.MinValue. EndTime differs: it stays null when
            // absent.
            StartTime = taskDescription.StartTime ?? default(DateTime);
            if (taskDescription.EndTime.HasValue)
            {
                EndTime = taskDescription.EndTime ?? default(DateTime);
            }
            AdditionalInfo = taskDescription.AdditionalInfo;
            // IsCancelled is true only for the Cancelled state; a null state leaves it false.
            if (taskDescription.State.HasValue)
            {
                IsCancelled = taskDescription.State.Value == TaskState.Cancelled;
            }
        }

        public override string ToString()
        {
            var sb = new StringBuilder(256);
            sb.Append("Task [");
            if (Id != null)
            {
                sb.Append("Id=").Append(Id).Append(", ");
            }
            if (EntityId != null)
            {
                sb.Append("EntityId=").Append(EntityId).Append(", ");
            }
            // Type, State and Progress are always written, so a null Type or State appears as an
            // empty value, e.g. "Type=, ".
            sb.Append("Type=").Append(Type).Append(", ");
            if (Initiator != null)
            {
                sb.Append("Initiator=").Append(Initiator).Append(", ");
            }
            if (ExternalTaskId != null)
            {
                sb.Append("ExternalTaskId=").Append(ExternalTaskId).Append(", ");
            }
            sb.Append("State=").Append(State).Append(", ");
            if (ErrorMessage != null)
            {
                sb.Append("ErrorMessage=").Append(ErrorMessage).Append(", ");
            }
            if (ErrorDetails != null)
            {
                sb.Append("ErrorDetails=").Append(ErrorDetails).Append(", ");
            }
            sb.Append("Progress=").Append(Progress).Append(", ");
            if (ProgressMessage != null)
            {
                sb.Append("ProgressMessage=").Append(ProgressMessage).Append(", ");
            }
            sb.Append("StartTime=").Append(StartTime).Append(", ");
            // EndTime is written last and without a trailing separator.
            if (EndTime.HasValue)
            {
                sb.Append("EndTime=").Append(EndTime);
            }
            sb.Append("]");
            return sb.ToString();
        }
    }
}
