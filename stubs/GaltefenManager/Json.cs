// Part of the management server's stand-in: how it reads and writes the model classes on the wire.
using System.Text;
using Galtefen.PowerShell.Generated.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace GaltefenManager
{
    /// <summary>
    /// Every object carries "_type" with its bare class name, both ways; null members are left out
    /// of replies.
    /// </summary>
    public static class Json
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Objects,
            MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
            NullValueHandling = NullValueHandling.Ignore,
            SerializationBinder = new ModelBinder()
        };

        public static string Write(object value)
        {
            return JsonConvert.SerializeObject(value, Settings).Replace("\"$type\"", "\"_type\"");
        }

        public static T Read<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json.Replace("\"_type\"", "\"$type\""), Settings);
        }

        public static async Task<T> ReadBody<T>(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body, Encoding.UTF8);
            var text = await reader.ReadToEndAsync();
            return string.IsNullOrWhiteSpace(text) ? default : Read<T>(text);
        }

        public static IResult Ok(object value)
        {
            return Results.Text(Write(value), "application/json");
        }

        /// <summary>
        /// The error body the client reads into its ErrorInfo.
        /// </summary>
        public static IResult Error(HttpContext context, int status, string message)
        {
            var body = JsonConvert.SerializeObject(new
            {
                errorCode = status == 404 ? "NotFound" : "BadRequest",
                url = context.Request.Path.ToString(),
                message
            });
            return Results.Text(body, "application/json", Encoding.UTF8, status);
        }

        private class ModelBinder : ISerializationBinder
        {
            public Type BindToType(string assemblyName, string typeName)
            {
                return typeof(EntityId).Assembly.GetType(typeof(EntityId).Namespace + "." + typeName)
                       ?? throw new JsonSerializationException("Unknown _type " + typeName);
            }

            public void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                assemblyName = null;
                typeName = serializedType.Name;
            }
        }
    }
}
