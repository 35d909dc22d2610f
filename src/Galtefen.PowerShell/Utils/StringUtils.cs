using System.Text.RegularExpressions;

namespace Galtefen.PowerShell.Utils
{
    /// <summary>
    /// Recognises the VM id forms the cmdlets accept: vCenter ids end in "vm-N" (for example
    /// "VirtualMachine-vm-12"), AWS instance ids end in "i-" and letters or digits.
    /// </summary>
    public static class StringUtils
    {
        public static bool IsVcVmId(string id)
        {
            return id != null && Regex.IsMatch(id, "vm\\-\\d+$", RegexOptions.IgnoreCase);
        }

        public static bool IsAwsVmId(string id)
        {
            return id != null && Regex.IsMatch(id, "i-[a-zA-Z0-9]+$");
        }
    }
}
