/*
 * Lets JavaScriptSerializer map type ids to and from the AWS and Azure VM info classes, using
 * their simple class names as ids. ResolveType throws for any other id, while ResolveTypeId
 * returns null for any other type.
 */
using System;
using System.Web.Script.Serialization;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.ModelHelper
{
    public class VmTypeResolver : JavaScriptTypeResolver
    {
        public override Type ResolveType(string id)
        {
            // The match is case-sensitive on the name without namespace, so only "AwsInstanceInfo"
            // or "AzureVmInfo" resolve.
            if (typeof(AwsInstanceInfo).Name.Equals(id))
            {
                return typeof(AwsInstanceInfo);
            }

            if (typeof(AzureVmInfo).Name.Equals(id))
            {
                return typeof(AzureVmInfo);
            }

            throw new ArgumentException(Exceptions.TypeNotFound);
        }

        public override string ResolveTypeId(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            if (type != typeof(AwsInstanceInfo) && type != typeof(AzureVmInfo))
            {
                // Returning null means no type id is written for other types.
                return null;
            }

            return type.Name;
        }
    }
}
