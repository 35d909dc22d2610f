/*
 * Sends HTTP requests to the management server and returns each response body as a string.
 * ExecuteMethod builds the full URL from the base URI, a leading segment, a prefix picked by API
 * kind, the path and any query arguments. It then opens a new HttpClient with Basic authentication
 * and an Accept header, and hands off to a per-verb helper that blocks on the async call and reads
 * the body. ValidateError turns any non-success status into an exception. The short overload adds
 * only the user argument, which names this PowerShell session by its local IP address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Script.Serialization;

namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// Implemetation for communication with manager
    /// </summary>
    public class GaltefenClient : IGaltefenClient
    {
        private readonly string _username;
        private readonly string _password;
        private readonly Uri _uri;
        private readonly string _powershellUser;

        /// <summary>
        /// Maps each API kind to its path segment; the lookup in ExecuteMethod throws
        /// KeyNotFoundException for an enum value missing here.
        /// </summary>
        private static readonly IDictionary<MgmtApiUrlPrefix, string> prefixes =
            new Dictionary<MgmtApiUrlPrefix, string>
            {
                {MgmtApiUrlPrefix.PublicApi, PublicConst.ApiPrefix},
                {MgmtApiUrlPrefix.Jmx, PublicConst.JmxPrefix},
                {MgmtApiUrlPrefix.InnerApi, PublicConst.InnerApiPrefix},
            };

        public string Server
        {
            get { return _uri.Host; }
        }

        public string Username
        {
            get { return _username; }
        }

        public string Port
        {
            get { return _uri.Port.ToString(); }
        }

        public string PowershellUser
        {
            get { return _powershellUser; }
        }

        public GaltefenClient(Uri uri, string username, string password)
        {
            _uri = uri;
            _username = username;
            _password = password;
            // Computed once per client, so every request from this instance reports the same user
            // even if the machine's address later changes.
            _powershellUser = PublicConst.Powershell + "_" + NetworkUtils.GetLocalIpAddress();
        }

        /// <summary>
        /// Sends no body and one query argument, so a GET of "vms/" goes out as "vms/?{user
        /// key}={PowershellUser}".
        /// </summary>
        public string ExecuteMethod(string method, MgmtApiUrlPrefix mgmtApiUrlPrefix, string path)
        {
            var args = new KeyValuePair<string, string>(PublicConst.User, PowershellUser);
            return ExecuteMethod(method, mgmtApiUrlPrefix, path, null, args);
        }

        public string ExecuteMethod(string method, MgmtApiUrlPrefix mgmtApiUrlPrefix, string path, string requestContentString, params KeyValuePair<string, string>[] args)
        {
            string responseString = null;

            // Null or empty args leave the path unchanged; otherwise keys and values are joined as
            // given, so args (a,1),(b,2) on "vms/" give "vms/a=1&b=2" after a "?", i.e.
            // "vms/?a=1&b=2".
            if (null != args && 0 < args.Length)
            {
                path = string.Concat(path, '?', string.Join("&", args.Select(x => x.Key + "=" + x.Value)));
            }
            

            string apiUrlPrefix = PublicConst.Galtefen;
            apiUrlPrefix += prefixes[mgmtApiUrlPrefix];
            // The final URL is the server base, then "galtefen/", then the prefix for the chosen
            // API, then the path; for example "galtefen/api/v411/vms/".
            var fullPath = new Uri(_uri ,apiUrlPrefix + path).ToString();

            // A body is only built when a string is given; GET and DELETE ignore it, and POST or
            // PUT with null send no content.
            HttpContent requestContent = requestContentString != null ? new StringContent(requestContentString, Encoding.UTF8, "application/json") : null;

            // JMX endpoints are asked for text/html and all others for JSON; the client is
            // disposed after this single request.
            using (var httpClient = InitHttpClient(mgmtApiUrlPrefix.Equals(MgmtApiUrlPrefix.Jmx) ? "text/html" : "application/json"))
            {
                // The verb is matched case-insensitively; an unknown verb throws inside
                // InvalidMethod, so the null responseString is never returned for it.
                switch (method.ToLower())
                {
                    case "get":
                        responseString = GetMethod(httpClient, fullPath);
                        break;
                    case "post":
                        responseString = PostMethod(httpClient, fullPath, requestContent);
                        break;
                    case "delete":
                        responseString = DeletetMethod(httpClient, fullPath);
                        break;
                    case "put":
                        responseString = PutMethod(httpClient, fullPath, requestContent);
                        break;
                    default:
                        InvalidMethod(method);
                        break;
                }

                return responseString;
            }
        }
        /// <summary>
        /// Each call builds a fresh client whose default headers carry the Accept type and the
        /// credentials; for user "a" and password "b" the header is "Basic YTpi".
        /// </summary>
        public HttpClient InitHttpClient(string mediaType)
        {
            var httpClient = new HttpClient()
            {
                BaseAddress = new Uri(_uri.ToString())
            };
            httpClient.DefaultRequestHeaders
                .Accept.Clear();
            httpClient.DefaultRequestHeaders
                .Accept.Add(new MediaTypeWithQualityHeaderValue(mediaType));

            //Add authorizarion
            var authorizationHeaderStringValue =
            Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));
            httpClient.DefaultRequestHeaders.Authorization =
            new AuthenticationHeaderValue("Basic", authorizationHeaderStringValue);

            // This sets TLS 1.2 for the whole process, not just this client, and takes effect on
            // connections opened after it.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            return httpClient;
        }
        
        /// <summary>
        /// Result blocks until the response arrives; the body is read before validation so an error
        /// body can be parsed into the exception.
        /// </summary>
        private string GetMethod(HttpClient httpClient, string requestUri)
        {
            var response = httpClient.GetAsync(requestUri).Result;
            var responseContent = response.Content.ReadAsStringAsync().Result;
            ValidateError(response, responseContent);
            return responseContent;
        }

        private string PostMethod(HttpClient httpClient, string requestUri, HttpContent content)
        {
            var response = httpClient.PostAsync(requestUri, content).Result;
            var responseContent = response.Content.ReadAsStringAsync().Result;
            ValidateError(response, responseContent);
            return responseContent;
        }
        
        /// <summary>
        /// Same blocking pattern as GetMethod; any response body is returned, and an empty one
        /// gives an empty string.
        /// </summary>
        private static string DeletetMethod(HttpClient httpClient, string requestUri)
        {
            var response = httpClient.DeleteAsync(requestUri).Result;
            var responseContent = response.Content.ReadAsStringAsync().Result;
            ValidateError(response, responseContent);
            return responseContent;
        }
        
        private static string PutMethod(HttpClient httpClient, string requestUri, HttpContent requestBody)
        {
            var response = httpClient.PutAsync(requestUri, requestBody).Result;
            var responseContent = response.Content.ReadAsStringAsync().Result;
            ValidateError(response, responseContent);
            return responseContent;
        }
        
        /// <summary>
        /// Always throws, so the break after its call in ExecuteMethod is never reached.
        /// </summary>
        private static void InvalidMethod(string method)
        {
            throw new InvalidOperationException(String.Format(Resources.Exceptions.InvalidMethod, method));
        }
        
        /// <summary>
        /// On failure, a body that parses to ErrorInfo gives FullHttpRequestException; a body that
        /// parses to null gives a plain status-code exception.
        /// </summary>
        private static void ValidateError(HttpResponseMessage response, string body)
        {
            if (response.IsSuccessStatusCode) return;
            try
            {
                var javaScriptSerializer = new JavaScriptSerializer();
                var errorInfo = javaScriptSerializer.Deserialize<ErrorInfo>(body);
                if (errorInfo != null)
                {
                    throw new FullHttpRequestException(errorInfo);
                }
                throw new HttpRequestException(response.StatusCode, response.ReasonPhrase);
            }
            catch (ArgumentException)
            {
                throw new HttpRequestException(response.StatusCode, response.ReasonPhrase);

            }
            catch (InvalidOperationException)
            {
                throw new HttpRequestException(response.StatusCode, response.ReasonPhrase);
            }
        } 
    }
}
