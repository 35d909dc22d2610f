/*
 * Signals a missing element, formatting the given id into a resource message template.
 */
using System;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Framework
{
    public class ElementNotFoundException : Exception
    {
        public ElementNotFoundException(string id) : base(string.Format(Exceptions.ElementNotFound, id))
        {
        }
    }
}
