/*
 * Exception for a bad HTTP response that carries the status code and the response phrase, and puts
 * the phrase into its message text.
 */
using System;
using System.Net;
using Galtefen.PowerShell.Resources;

namespace Galtefen.PowerShell.Framework
{
    public class HttpRequestException : Exception
    {
        public string ResponsePhrase { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        /// <summary>
        /// The message is the Exceptions.HttpBadResponse resource with the phrase filling its first
        /// format item.
        /// </summary>
        public HttpRequestException(HttpStatusCode statusCode, string responsePhrase) 
            : base(string.Format(Exceptions.HttpBadResponse, responsePhrase))
        {
            StatusCode = statusCode;
            ResponsePhrase = responsePhrase;
        }
    }
}
