/*
 * Turns model objects into JSON and back so that the concrete subclass survives the round trip.
 * Serialize writes a type name on each object, using SpecificSerializationBinder so the name is
 * the bare class name, and then renames the "$type" key to "_type". Deserialize does not use those
 * settings. It relies on one GeneratedResolver for each base class in the generated model
 * assembly, plus Dictionary<string, string>. Each resolver reads "_type", creates that class from
 * the requested type's namespace and fills it from the remaining properties.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.ModelHelper;

namespace Galtefen.PowerShell.Framework
{
    public class SerializationUtils
    {
        private static readonly JsonSerializerSettings JsonSerializerSettings = new JsonSerializerSettings
                                                                                {
                                                                                    TypeNameHandling =
                                                                                        TypeNameHandling.Objects,
                                                                                    TypeNameAssemblyFormat =
                                                                                        FormatterAssemblyStyle.Simple,
                                                                                    Binder =
                                                                                        new SpecificSerializationBinder()
                                                                                };

        //this field's initialization MUST be after the JsonSerializerSettings's initialization
        private static readonly JsonConverter[] JsonItemConverters = CreateJsonItemConverters();

        private static JsonConverter[] CreateJsonItemConverters()
        {
            // find all types of Galtefen.PowerShell.Generated.Model...
            var assembly = typeof(SecurityGroup).Assembly;
            var types = assembly.GetTypes();
            // A class is kept only if some type in the same assembly derives from it; e.g. a base
            // with two subclasses is kept and the subclasses are not.
            var typeList = types.Where(type => type.IsClass && types.Any(t => t.IsSubclassOf(type))).ToList();
            // add all custom-added types here
            typeList.Add(typeof(Dictionary<string, string>));

            // now create a Json serializer (a.k.a. GeneratedResolver<>) for these types
            var resolversList = new List<object>();
            foreach (var type in typeList)
            {
                var resolverType = typeof(GeneratedResolver<>);
                // The generic resolver is closed over each type at run time, because the types are
                // only known through reflection.
                var resolverForType = resolverType.MakeGenericType(type);
                var resolver = Activator.CreateInstance(resolverForType);
                resolversList.Add(resolver);
            }
            return resolversList.Select(resolver => (JsonConverter)resolver).ToArray();
        }

        public static string Serialize(object obj)
        {
            var output = JsonConvert.SerializeObject(obj, JsonSerializerSettings);
            return FixInputForSerialization(output);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, JsonItemConverters);
        }

        private static string FixInputForSerialization(string output)
        {
            // Every quoted "$type" in the text becomes "_type", the key that
            // GeneratedResolver.Create looks for.
            return output.Replace("\"" + "$type" + "\"", "\"" + "_type" + "\"");
        }
    }

    // this hack is required since Json doesn't serialize derived classes to the same ...Impl type that silk used
    public class GeneratedResolver<T> : CustomCreationConverter<T>
    {
        public override T Create(Type objectType)
        {
            // This overload has no JSON to choose a subclass from, so ReadJson calls the
            // two-argument Create instead.
            throw new NotSupportedException();
        }

        public T Create(Type objectType, JObject jObject)
        {
            var fullTypeName = (string)jObject.Property("_type");
            // _type is removed before Populate so that it isn't read as a data property.
            jObject.Remove("_type");

            var baseNamespace = objectType.Namespace;
            // The subclass must be in the same assembly and namespace as the requested type; e.g.
            // a request for X.Model.Base with _type AwsCloudExtension looks up
            // X.Model.AwsCloudExtension. A missing or unknown _type leaves no type to create.
            var derivedTypeFullName = baseNamespace + '.' + fullTypeName;
            var derivedType = objectType.Assembly.GetType(derivedTypeFullName);

            return (T) Activator.CreateInstance(derivedType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                        JsonSerializer serializer)
        {
            // The whole object is buffered first, since the subclass must be known before an
            // instance exists; Populate then replays the properties into it.
            var jObject = JObject.Load(reader);
            var target = Create(objectType, jObject);
            serializer.Populate(jObject.CreateReader(), target);

            return target;
        }
    }
}
