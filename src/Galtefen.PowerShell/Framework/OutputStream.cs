using System.Management.Automation;

namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// Thin wrapper that sends output, errors, verbose, debug and progress records through one
    /// cmdlet.
    /// </summary>
    public class OutputStream
    {
        private readonly PSCmdlet cmdlet;

        public OutputStream(PSCmdlet cmdlet)
        {
            this.cmdlet = cmdlet;
        }

        public void WriteError(ErrorRecord errorRecord, object targetObject)
        {
            // The error is rebuilt before writing, with the targetObject argument as its target.
            cmdlet.WriteError(RebuildErrorRecord(errorRecord, targetObject));
        }

        public void WriteVerbose(string message)
        {
            cmdlet.WriteVerbose(message);
        }

        public void WriteDebug(string message)
        {
            cmdlet.WriteDebug(message);
        }

        public void WriteObject(object obj)
        {
            cmdlet.WriteObject(obj);
        }

        public void WriteProgress(ProgressRecord progressRecord)
        {
            cmdlet.WriteProgress(progressRecord);
        }

        private static ErrorRecord RebuildErrorRecord(ErrorRecord errorRecord, object targetObject)
        {
            // The copy keeps the exception, error id and category, takes the given target object,
            // and drops other details of the source record.
            return new ErrorRecord(errorRecord.Exception, errorRecord.FullyQualifiedErrorId,
                errorRecord.CategoryInfo.Category, targetObject);
        }
    }
}
