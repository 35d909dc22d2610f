/*
 * Resolves TaskEntityIdFilter to and from its bare class name for JavaScriptSerializer; it is the
 * only type this resolver knows.
 */
using System;
using System.Web.Script.Serialization;
using Galtefen.PowerShell.Generated.Model;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.ModelHelper
{
    public class FilterTypeResolver : JavaScriptTypeResolver
    {
        /// <summary>
        /// Any other id, null included, throws ArgumentException.
        /// </summary>
        public override Type ResolveType(string id)
        {
            if (typeof(TaskEntityIdFilter).Name.Equals(id))
            {
                return typeof(TaskEntityIdFilter);
            }

            throw new ArgumentException(Exceptions.TypeNotFound);
        }

        public override string ResolveTypeId(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // Other types get a null id, so no type information is written for them.
            if (type != typeof(TaskEntityIdFilter))
            {
                return null;
            }

            return type.Name;
        }
    }
}
