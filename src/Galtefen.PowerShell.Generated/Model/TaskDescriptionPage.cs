using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Page of taskDescription
    /// </summary>
    [DataContract]
    public class TaskDescriptionPage : Page, IEquatable<TaskDescriptionPage>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDescriptionPage" /> class.
        /// </summary>
        [JsonConstructor]
        public TaskDescriptionPage() { }

        /// <summary>
        /// Gets or Sets Content
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=true)]
        public List<TaskDescription> Content { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("TaskDescriptionPage: [");
            sb.Append("Number: ").Append(Number).Append(", ");
            sb.Append("NumberOfElements: ").Append(NumberOfElements).Append(", ");
            sb.Append("TotalElements: ").Append(TotalElements).Append(", ");
            sb.Append("TotalPages: ").Append(TotalPages).Append(", ");
            if (Content != null)
                sb.Append("Content: ").Append(string.Join(", ", Content)).Append(", ");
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
            return this.Equals(obj as TaskDescriptionPage);
        }

        /// <summary>
        /// Returns true if TaskDescriptionPage instances are equal
        /// </summary>
        /// <param name="other">Instance of TaskDescriptionPage to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TaskDescriptionPage other)
        {
            if (other == null)
                return false;

            return base.Equals(other) &&
                (
                    this.Content == other.Content ||
                    this.Content != null &&
                    other.Content != null &&
                    this.Content.SequenceEqual(other.Content)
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
                if (this.Content != null)
                    foreach (var item in this.Content)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }
    }
}
