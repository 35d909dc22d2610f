/*
 * Forwards progress, debug and error output to an OutputStream. It creates one ProgressRecord,
 * with activity id 1 and the given name, on the first progress call and reuses it afterwards.
 * Later updates therefore replace the same progress bar instead of adding new ones.
 */
using System.Management.Automation;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Framework
{
    public class ProgressReporterImpl : IProgressReporter
    {
        private readonly OutputStream stream;
        private ProgressRecord progressRecord;
        private readonly string name;

        public ProgressReporterImpl(OutputStream stream, string name)
        {
            this.stream = stream;
            this.name = name;
        }

        public void WriteProgress(int percentComplete)
        {
            // Created lazily so a reporter that never reports progress writes no record; later
            // calls only update percent and status text.
            if (progressRecord == null)
            {
                progressRecord = new ProgressRecord(1, name, string.Format(AuditMessages.AuditProgressPercentage, percentComplete));
            }

            progressRecord.PercentComplete = percentComplete;
            progressRecord.StatusDescription = string.Format(AuditMessages.AuditProgressPercentage, percentComplete);
            stream.WriteProgress(progressRecord);
        }

        public void WriteDebug(string debugText)
        {
            stream.WriteDebug(debugText);
        }
        
        public void WriteError(ErrorRecord error, object targetObject)
        {
            stream.WriteError(error, targetObject);
        }
    }
}
