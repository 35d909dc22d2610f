/*
 * TaskDescription is a data-contract model of one task and its progress: its identifiers, type,
 * state, error and progress messages, subtasks, times and an extra key/value map, read and written
 * under the camel-case DataMember names. ToString, Equals and GetHashCode all walk the same fields
 * in the same order, giving the class value semantics. Lists compare element by element in order,
 * while AdditionalInfo compares as an unordered set of pairs. Equals and GetHashCode must stay in
 * step: a field added to one has to be added to the other, or equal objects could hash differently
 * in dictionaries and sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Description of a task and its current progress
    /// </summary>
    [DataContract]
    public class TaskDescription : IEquatable<TaskDescription>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDescription" /> class.
        /// </summary>
        [JsonConstructor]
        public TaskDescription() { }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=true)]
        public TaskId Id { get; set; }

        /// <summary>
        /// Gets or Sets Entity
        /// </summary>
        [DataMember(Name="entity", EmitDefaultValue=true)]
        public EntityId Entity { get; set; }

        /// <summary>
        /// Gets or Sets TaskType
        /// </summary>
        [DataMember(Name="taskType", EmitDefaultValue=true)]
        public TaskType? TaskType { get; set; }

        /// <summary>
        /// Gets or Sets Username
        /// </summary>
        [DataMember(Name="username", EmitDefaultValue=true)]
        public string Username { get; set; }

        /// <summary>
        /// Gets or Sets OnPremisesTaskId
        /// </summary>
        [DataMember(Name="onPremisesTaskId", EmitDefaultValue=true)]
        public string OnPremisesTaskId { get; set; }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [DataMember(Name="state", EmitDefaultValue=true)]
        public TaskState? State { get; set; }

        /// <summary>
        /// Gets or Sets ErrorMessage
        /// </summary>
        [DataMember(Name="errorMessage", EmitDefaultValue=true)]
        public List<string> ErrorMessage { get; set; }

        /// <summary>
        /// Gets or Sets ErrorDetails
        /// </summary>
        [DataMember(Name="errorDetails", EmitDefaultValue=true)]
        public string ErrorDetails { get; set; }

        /// <summary>
        /// Gets or Sets Progress
        /// </summary>
        [DataMember(Name="progress", EmitDefaultValue=true)]
        public int? Progress { get; set; }

        /// <summary>
        /// Gets or Sets ProgressMessage
        /// </summary>
        [DataMember(Name="progressMessage", EmitDefaultValue=true)]
        public List<string> ProgressMessage { get; set; }

        /// <summary>
        /// Gets or Sets SubTasks
        /// </summary>
        [DataMember(Name="subTasks", EmitDefaultValue=true)]
        public List<TaskId> SubTasks { get; set; }

        /// <summary>
        /// Gets or Sets ParentTaskId
        /// </summary>
        [DataMember(Name="parentTaskId", EmitDefaultValue=true)]
        public TaskId ParentTaskId { get; set; }

        /// <summary>
        /// Gets or Sets StartTime
        /// </summary>
        [DataMember(Name="startTime", EmitDefaultValue=true)]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or Sets EndTime
        /// </summary>
        [DataMember(Name="endTime", EmitDefaultValue=true)]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Gets or Sets AdditionalInfo
        /// </summary>
        [DataMember(Name="additionalInfo", EmitDefaultValue=true)]
        public StringToObjectMap AdditionalInfo { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Produces text such as "TaskDescription: [Id: ..., Entity: ..., ...]". A null scalar
            // or an empty nullable keeps its label and appends nothing after it, because
            // StringBuilder.Append of a null object adds no characters.
            var sb = new StringBuilder();
            sb.Append("TaskDescription: [");
            sb.Append("Id: ").Append(Id).Append(", ");
            sb.Append("Entity: ").Append(Entity).Append(", ");
            sb.Append("TaskType: ").Append(TaskType).Append(", ");
            sb.Append("Username: ").Append(Username).Append(", ");
            sb.Append("OnPremisesTaskId: ").Append(OnPremisesTaskId).Append(", ");
            sb.Append("State: ").Append(State).Append(", ");
            // List fields are left out entirely when null, unlike scalars. Their elements are
            // joined with the same ", " that separates fields, so in the output the element
            // boundaries cannot be told apart from field boundaries.
            if (ErrorMessage != null)
                sb.Append("ErrorMessage: ").Append(string.Join(", ", ErrorMessage)).Append(", ");
            sb.Append("ErrorDetails: ").Append(ErrorDetails).Append(", ");
            sb.Append("Progress: ").Append(Progress).Append(", ");
            if (ProgressMessage != null)
                sb.Append("ProgressMessage: ").Append(string.Join(", ", ProgressMessage)).Append(", ");
            if (SubTasks != null)
                sb.Append("SubTasks: ").Append(string.Join(", ", SubTasks)).Append(", ");
            sb.Append("ParentTaskId: ").Append(ParentTaskId).Append(", ");
            sb.Append("StartTime: ").Append(StartTime).Append(", ");
            sb.Append("EndTime: ").Append(EndTime).Append(", ");
            // The map is shown as key=value pairs in the dictionary's enumeration order. Keys and
            // values are not escaped, so an "=" or ", " inside them makes the text ambiguous.
            if (AdditionalInfo != null)
                sb.Append("AdditionalInfo: ").Append(string.Join(", ", AdditionalInfo.Select(e => e.Key + "=" + e.Value))).Append(", ");
            // EndTime is always appended with a trailing ", ", so this trim always runs. For
            // example, "... EndTime: , " becomes "... EndTime: " before the closing bracket is
            // added.
            if (sb.ToString().EndsWith(", "))
                sb.Remove(sb.Length - 2, 2);
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or for an object of an unrelated type,
            // and the typed overload then returns false. An instance of a subclass still casts
            // successfully and is compared on these fields.
            return this.Equals(obj as TaskDescription);
        }

        /// <summary>
        /// Returns true if TaskDescription instances are equal
        /// </summary>
        /// <param name="other">Instance of TaskDescription to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TaskDescription other)
        {
            // A null argument is never equal, so every comparison below can read other's members
            // without a null check.
            if (other == null)
                return false;

            // Each field passes if the == test holds, which covers both being null and equal
            // nullable values, or if this side is non-null and Equals agrees. If only this side is
            // null, the field fails. Lists need both sides non-null and SequenceEqual, so the same
            // strings in a different order are not equal. For AdditionalInfo, equal Count plus an
            // empty Except means every pair here also appears there. Since dictionary keys are
            // unique, this amounts to the same pairs in any order: {a=1,b=2} equals {b=2,a=1}, but
            // {a=1} does not equal {a=2}.
            return
                (
                    this.Id == other.Id ||
                    this.Id != null &&
                    this.Id.Equals(other.Id)
                ) &&
                (
                    this.Entity == other.Entity ||
                    this.Entity != null &&
                    this.Entity.Equals(other.Entity)
                ) &&
                (
                    this.TaskType == other.TaskType ||
                    this.TaskType != null &&
                    this.TaskType.Equals(other.TaskType)
                ) &&
                (
                    this.Username == other.Username ||
                    this.Username != null &&
                    this.Username.Equals(other.Username)
                ) &&
                (
                    this.OnPremisesTaskId == other.OnPremisesTaskId ||
                    this.OnPremisesTaskId != null &&
                    this.OnPremisesTaskId.Equals(other.OnPremisesTaskId)
                ) &&
                (
                    this.State == other.State ||
                    this.State != null &&
                    this.State.Equals(other.State)
                ) &&
                (
                    this.ErrorMessage == other.ErrorMessage ||
                    this.ErrorMessage != null &&
                    other.ErrorMessage != null &&
                    this.ErrorMessage.SequenceEqual(other.ErrorMessage)
                ) &&
                (
                    this.ErrorDetails == other.ErrorDetails ||
                    this.ErrorDetails != null &&
                    this.ErrorDetails.Equals(other.ErrorDetails)
                ) &&
                (
                    this.Progress == other.Progress ||
                    this.Progress != null &&
                    this.Progress.Equals(other.Progress)
                ) &&
                (
                    this.ProgressMessage == other.ProgressMessage ||
                    this.ProgressMessage != null &&
                    other.ProgressMessage != null &&
                    this.ProgressMessage.SequenceEqual(other.ProgressMessage)
                ) &&
                (
                    this.SubTasks == other.SubTasks ||
                    this.SubTasks != null &&
                    other.SubTasks != null &&
                    this.SubTasks.SequenceEqual(other.SubTasks)
                ) &&
                (
                    this.ParentTaskId == other.ParentTaskId ||
                    this.ParentTaskId != null &&
                    this.ParentTaskId.Equals(other.ParentTaskId)
                ) &&
                (
                    this.StartTime == other.StartTime ||
                    this.StartTime != null &&
                    this.StartTime.Equals(other.StartTime)
                ) &&
                (
                    this.EndTime == other.EndTime ||
                    this.EndTime != null &&
                    this.EndTime.Equals(other.EndTime)
                ) &&
                (
                    this.AdditionalInfo == other.AdditionalInfo ||
                    this.AdditionalInfo != null &&
                    other.AdditionalInfo != null &&
                    this.AdditionalInfo.Count == other.AdditionalInfo.Count &&
                    !this.AdditionalInfo.Except(other.AdditionalInfo).Any()
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The hash is an order-sensitive fold. It starts at 41, and for each non-null field it
            // multiplies by 59 and adds that field's hash, wrapping on overflow instead of
            // throwing. A null field is skipped altogether, so it leaves the running value
            // unchanged.
            unchecked // Overflow is fine, just wrap
            {
                // As an example, with only Progress set to 5, the result is 41*59+5 = 2424,
                // because an int hashes to its own value.
                int hash = 41;
                if (this.Id != null)
                    hash = hash * 59 + this.Id.GetHashCode();
                if (this.Entity != null)
                    hash = hash * 59 + this.Entity.GetHashCode();
                if (this.TaskType != null)
                    hash = hash * 59 + this.TaskType.GetHashCode();
                if (this.Username != null)
                    hash = hash * 59 + this.Username.GetHashCode();
                if (this.OnPremisesTaskId != null)
                    hash = hash * 59 + this.OnPremisesTaskId.GetHashCode();
                if (this.State != null)
                    hash = hash * 59 + this.State.GetHashCode();
                // Elements are folded in list order, with a null element adding 0, matching the
                // order-sensitive SequenceEqual used in Equals. An empty list multiplies nothing
                // in, so it hashes the same as a null list, which is allowed because unequal
                // objects may share a hash.
                if (this.ErrorMessage != null)
                    foreach (var item in this.ErrorMessage)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.ErrorDetails != null)
                    hash = hash * 59 + this.ErrorDetails.GetHashCode();
                if (this.Progress != null)
                    hash = hash * 59 + this.Progress.GetHashCode();
                if (this.ProgressMessage != null)
                    foreach (var item in this.ProgressMessage)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.SubTasks != null)
                    foreach (var item in this.SubTasks)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.ParentTaskId != null)
                    hash = hash * 59 + this.ParentTaskId.GetHashCode();
                if (this.StartTime != null)
                    hash = hash * 59 + this.StartTime.GetHashCode();
                if (this.EndTime != null)
                    hash = hash * 59 + this.EndTime.GetHashCode();
                // Only the entry count is mixed in, because Equals ignores pair order. Hashing the
                // pairs in enumeration order could give {a=1,b=2} and {b=2,a=1} different hashes
                // even though they are equal. With this approach, both simply add 2.
                if (this.AdditionalInfo != null)
                    hash = hash * 59 + this.AdditionalInfo.Count;
                // Objects that Equals treats as equal reach the same value here. Each contributing
                // field folds in the same way on both sides, and the map adds only its count.
                return hash;
            }
        }
    }
}
