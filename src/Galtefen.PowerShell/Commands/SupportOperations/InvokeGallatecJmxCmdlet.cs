/*
 * Sends one JMX operation to the management API for each record and writes the response, or a
 * non-terminating error if the call fails. The parameter string is split on the "jmxparam="
 * marker, and each piece becomes a key/value pair whose key is always "param". JsonReturnType
 * picks the requested content type, which is JSON by default and text/html when false.
 */
using System.Collections.Generic;
using Galtefen.PowerShell.Framework;
using System.Management.Automation;

namespace Galtefen.PowerShell.Commands.SupportOperations
{
    [Cmdlet(VerbsLifecycle.Invoke, "GallatecJmx")]
    public class InvokeGallatecJmxCmdlet : PSCmdletCommon
    {
        [Parameter(Position = 0, Mandatory = true, HelpMessage = "uri for jmx operation")]
        public string JmxUri { get; set; }
        
        [Parameter(Position = 1, Mandatory = false, HelpMessage = "parmeters seperated by jmxparam=")]
        public string JmxParameters;

        [Parameter(Position = 2, Mandatory = false, HelpMessage = "return type as json")]
        public bool JsonReturnType = true;

        private const string Tab = "\t";

        private const string ParamSep = "jmxparam=";

        private const string JsonType = "application/json";
        private const string TextType = "text/html";

        protected override void ProcessRecord()
        {
            var paramsDictionary = ParseParams(JmxParameters);
            string retType = TextType;
            if (JsonReturnType) retType = JsonType;
            var result = MgmtApi.InvokeJmxOperation(JmxUri, paramsDictionary, retType);
            
            if (Status.Failure.Equals(result.ResultStatus))
            {
                WriteError(result.ErrorInfo);
                return;
            }
            WriteObject(result.Response);
        }

        /// <summary>
        /// A null or empty JmxParameters gives an empty array, and the API call still runs.
        /// </summary>
        KeyValuePair<string, string>[] ParseParams(string paramsString)
        {
            if (string.IsNullOrEmpty(JmxParameters))
                return new KeyValuePair<string, string>[0];

            // Empty pieces are dropped. For example, "jmxparam=ajmxparam=b" gives ["a","b"] and so
            // two pairs, ("param","a") and ("param","b"), in input order.
            string[] paramsArray = paramsString.Split(new string[] { ParamSep }, System.StringSplitOptions.RemoveEmptyEntries);
            KeyValuePair<string, string>[] paramsDictionary = new KeyValuePair<string, string>[paramsArray.Length];
            var index = 0;
            foreach (var parameter in paramsArray )
            {
                // Each piece is written to the debug stream behind a tab.
                WriteDebug(Tab + parameter);
                try
                {
                    string paramKey = "param";
                    paramsDictionary[index] = new KeyValuePair<string, string>(paramKey, parameter);
                }
                catch (System.Exception ex)
                {
                    WriteError(new ErrorRecord(ex, null, ErrorCategory.InvalidArgument, parameter));
                }
                index++;
            }
            return paramsDictionary;
        }
    }
}
