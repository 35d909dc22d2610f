/*
 * Wraps a VM value as an Id prefixed with PublicConst.VirtualMachine; every assignment, the
 * constructor's included, adds the prefix again.
 */
using Galtefen.PowerShell.Framework;

namespace Galtefen.PowerShell.ModelHelper
{
    public class DummyObject
    {
        private string id;
        public DummyObject(string vm)
        {
            Id = vm;
        }

        public string Id
        {
            get { return id; }
            set { id = PublicConst.VirtualMachine + value; }
        }
    }
}
