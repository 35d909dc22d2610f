using System.Net.Http;

namespace Galtefen.PowerShell.Framework
{
    public class ErrorInfo
    {
        public string errorCode { get; set; }
        public string url { get; set; }
        public string message { get; set; }

        /// <summary>
        /// Only the code and message appear; url is never shown. When both are null the result is
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder(128);

            if (errorCode != null)
            {
                // The trailing ", " is written even if message is null, giving e.g. "Error: E1, ".
                sb.Append("Error: ").Append(errorCode).Append(", ");
            }

            if (message != null)
            {
                sb.Append("Details: ").Append(message);
            }

            return sb.ToString();
        }
    }

    /// <summary>
    /// Contains full HTTP exception info, including the error message sent by the server as part of the response.
    /// </summary>
    public class FullHttpRequestException : System.Net.Http.HttpRequestException
    {
        public ErrorInfo ErrorInfo { get; private set; }

        /// <summary>
        /// errorInfo must not be null: ToString is called on it to build the base message before
        /// the constructor body runs.
        /// </summary>
        public FullHttpRequestException(ErrorInfo errorInfo) : base(errorInfo.ToString())
        {
            ErrorInfo = errorInfo;
        }
    }
}
