using System.Collections.Generic;
using System.Net.Http;

namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// The HTTP transport to the management server, as MgmtApiService uses it.
    /// </summary>
    public interface IGaltefenClient
    {
        string PowershellUser { get; }

        string ExecuteMethod(string method, MgmtApiUrlPrefix mgmtApiUrlPrefix, string path);

        string ExecuteMethod(string method, MgmtApiUrlPrefix mgmtApiUrlPrefix, string path, string requestContentString, params KeyValuePair<string, string>[] args);

        HttpClient InitHttpClient(string mediaType);
    }
}
