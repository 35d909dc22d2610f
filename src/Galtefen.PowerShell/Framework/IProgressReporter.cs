using System.Management.Automation;

namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// Where TaskManager reports progress, debug text and errors while it waits for tasks.
    /// </summary>
    public interface IProgressReporter
    {
        void WriteProgress(int percentComplete);

        void WriteDebug(string debugText);

        void WriteError(ErrorRecord error, object targetObject);
    }
}
