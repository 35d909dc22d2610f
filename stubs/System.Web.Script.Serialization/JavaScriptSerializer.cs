// Stand-in for System.Web.Script.Serialization, a part of .NET Framework that .NET 10 does not
// have. It holds only the members the module calls and hands the work on to Newtonsoft.Json.
using System;
using Newtonsoft.Json;

namespace System.Web.Script.Serialization
{
    public class JavaScriptSerializer
    {
        /// <summary>
        /// Reads the JSON text into a T. Text that is not JSON throws ArgumentException, as the
        /// .NET Framework serializer does; empty text gives default(T).
        /// </summary>
        public T Deserialize<T>(string input)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(input);
            }
            catch (JsonException e)
            {
                throw new ArgumentException(e.Message, nameof(input), e);
            }
        }
    }

    /// <summary>
    /// Maps a type to and from the id written in JSON.
    /// </summary>
    public abstract class JavaScriptTypeResolver
    {
        public abstract Type ResolveType(string id);

        public abstract string ResolveTypeId(Type type);
    }
}
