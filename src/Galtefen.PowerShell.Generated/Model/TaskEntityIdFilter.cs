using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Filter that selects tasks by the entity they act on
    /// </summary>
    [DataContract]
    public class TaskEntityIdFilter : Filter, IEquatable<TaskEntityIdFilter>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskEntityIdFilter" /> class.
        /// </summary>
        [JsonConstructor]
        public TaskEntityIdFilter() { }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=true)]
        public EntityId Id { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("TaskEntityIdFilter: [");
            sb.Append("Id: ").Append(Id).Append(", ");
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
            return this.Equals(obj as TaskEntityIdFilter);
        }

        /// <summary>
        /// Returns true if TaskEntityIdFilter instances are equal
        /// </summary>
        /// <param name="other">Instance of TaskEntityIdFilter to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TaskEntityIdFilter other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.Id == other.Id ||
                    this.Id != null &&
                    this.Id.Equals(other.Id)
                );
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
                if (this.Id != null)
                    hash = hash * 59 + this.Id.GetHashCode();
                return hash;
            }
        }
    }
}
