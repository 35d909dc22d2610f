/*
 * Maps between a bare class name and its type for four cloud extension model classes, for
 * JavaScriptSerializer type information. Any other name throws when reading, and any other type
 * gets a null id, so no type information is written for it.
 */
using System;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.ModelHelper
{
    public class CloudExtensionTypeResolver : System.Web.Script.Serialization.JavaScriptTypeResolver
    {
        /// <summary>
        /// Names must match exactly and case-sensitively, e.g. "AwsCloudExtension"; a null id
        /// matches none of them and throws.
        /// </summary>
        public override Type ResolveType(string id)
        {
            if (typeof(AwsCloudExtension).Name.Equals(id))
            {
                return typeof(AwsCloudExtension);
            }

            if (typeof(AzureCloudExtension).Name.Equals(id))
            {
                return typeof(AzureCloudExtension);
            }

            if (typeof(CreateAwsCloudExtensionRequest).Name.Equals(id))
            {
                return typeof(CreateAwsCloudExtensionRequest);
            }

            if (typeof(CreateAzureCloudExtensionRequest).Name.Equals(id))
            {
                return typeof(CreateAzureCloudExtensionRequest);
            }

            throw new ArgumentException(Exceptions.TypeNotFound);
        }

        public override string ResolveTypeId(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // The match is exact, so a subclass of one of the four also gets null.
            if (type != typeof(AwsCloudExtension) && type != typeof(AzureCloudExtension)
                && type != typeof(CreateAwsCloudExtensionRequest) && type != typeof(CreateAzureCloudExtensionRequest))
            {
                return null;
            }

            return type.Name;
        }
    }
}
