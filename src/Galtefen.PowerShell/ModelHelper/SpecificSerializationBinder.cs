/*
 * Serialization binder used only for writing. It names each type by its bare class name, with no
 * namespace or assembly, and refuses to resolve names back to types.
 */
using System;
using System.Runtime.Serialization;

namespace Galtefen.PowerShell.ModelHelper
{
    public class SpecificSerializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            throw new NotSupportedException();
        }

        public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            assemblyName = null;
            typeName = serializedType.Name;
        }
    }
}
