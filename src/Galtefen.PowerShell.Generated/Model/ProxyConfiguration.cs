using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// Proxy used by a cloud extension
    /// </summary>
    [DataContract]
    public class ProxyConfiguration : IEquatable<ProxyConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProxyConfiguration" /> class.
        /// </summary>
        [JsonConstructor]
        public ProxyConfiguration() { }

        /// <summary>
        /// Gets or Sets Host
        /// </summary>
        [DataMember(Name="host", EmitDefaultValue=true)]
        public string Host { get; set; }

        /// <summary>
        /// Gets or Sets Port
        /// </summary>
        [DataMember(Name="port", EmitDefaultValue=true)]
        public int? Port { get; set; }

        /// <summary>
        /// Gets or Sets UseForData
        /// </summary>
        [DataMember(Name="useForData", EmitDefaultValue=true)]
        public bool? UseForData { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("ProxyConfiguration: [");
            sb.Append("Host: ").Append(Host).Append(", ");
            sb.Append("Port: ").Append(Port).Append(", ");
            sb.Append("UseForData: ").Append(UseForData).Append(", ");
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
            return this.Equals(obj as ProxyConfiguration);
        }

        /// <summary>
        /// Returns true if ProxyConfiguration instances are equal
        /// </summary>
        /// <param name="other">Instance of ProxyConfiguration to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProxyConfiguration other)
        {
            if (other == null)
                return false;

            return
                (
                    this.Host == other.Host ||
                    this.Host != null &&
                    this.Host.Equals(other.Host)
                ) &&
                (
                    this.Port == other.Port ||
                    this.Port != null &&
                    this.Port.Equals(other.Port)
                ) &&
                (
                    this.UseForData == other.UseForData ||
                    this.UseForData != null &&
                    this.UseForData.Equals(other.UseForData)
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
                int hash = 41;
                if (this.Host != null)
                    hash = hash * 59 + this.Host.GetHashCode();
                if (this.Port != null)
                    hash = hash * 59 + this.Port.GetHashCode();
                if (this.UseForData != null)
                    hash = hash * 59 + this.UseForData.GetHashCode();
                return hash;
            }
        }
    }
}
