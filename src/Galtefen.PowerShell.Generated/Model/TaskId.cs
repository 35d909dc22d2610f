using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Unique identifier for tasks
    /// </summary>
    [DataContract]
    public class TaskId : EntityId, IEquatable<TaskId>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskId" /> class.
        /// </summary>
        [JsonConstructor]
        public TaskId() { }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("TaskId: [");
            sb.Append("Value: ").Append(Value).Append(", ");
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
            return this.Equals(obj as TaskId);
        }

        /// <summary>
        /// Returns true if TaskId instances are equal
        /// </summary>
        /// <param name="other">Instance of TaskId to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TaskId other)
        {
            if (other == null)
                return false;

            return base.Equals(other);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = base.GetHashCode();
                return hash;
            }
        }
    }
}
