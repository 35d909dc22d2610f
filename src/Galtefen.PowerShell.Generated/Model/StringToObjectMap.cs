using System.Collections.Generic;

namespace Galtefen.PowerShell.Generated.Model
{
    /// <summary>
    /// String-keyed map of string values. The server names it StringToObjectMap; the client code
    /// reads it as IDictionary&lt;string, string&gt;.
    /// </summary>
    public class StringToObjectMap : Dictionary<string, string>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringToObjectMap" /> class.
        /// </summary>
        public StringToObjectMap() { }
    }
}
