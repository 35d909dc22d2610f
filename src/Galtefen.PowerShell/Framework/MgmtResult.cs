using System.Management.Automation;

namespace Galtefen.PowerShell.Framework
{
    public enum Status
    {
        Success,
        Failure
    }

    /// <summary>
    /// The outcome of one service call: the response on success, the error record on failure.
    /// </summary>
    public class MgmtResult<T>
    {
        public T Response { get; set; }

        public Status ResultStatus { get; set; }

        public ErrorRecord ErrorInfo { get; set; }
    }
}
