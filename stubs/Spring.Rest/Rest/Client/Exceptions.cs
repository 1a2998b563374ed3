// Stands in for Spring.NET's REST client (Spring.Rest.Client): the errors RestTemplate throws.
using System;
using System.Text;
using Spring.Http;

namespace Spring.Rest.Client
{
    /// <summary>Base of the errors the template throws.</summary>
    public class RestClientException : Exception
    {
        public RestClientException(string message) : base(message) { }

        public RestClientException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>An error status returned by the server; keeps the response with its raw body.</summary>
    public class HttpResponseException : RestClientException
    {
        private readonly Uri _requestUri;
        private readonly HttpMethod _requestMethod;
        private readonly HttpResponseMessage<byte[]> _response;

        public HttpResponseException(Uri requestUri, HttpMethod requestMethod, HttpResponseMessage<byte[]> response)
            : base(string.Format("{0} request for '{1}' resulted in {2:D} - {2} ({3}).", requestMethod, requestUri, response.StatusCode, response.StatusDescription))
        {
            _requestUri = requestUri;
            _requestMethod = requestMethod;
            _response = response;
        }

        public Uri RequestUri { get { return _requestUri; } }

        public HttpMethod RequestMethod { get { return _requestMethod; } }

        public HttpResponseMessage<byte[]> Response { get { return _response; } }

        /// <summary>The body decoded with the charset of its content type, UTF-8 when none is given.</summary>
        public string GetResponseBodyAsString()
        {
            if (_response.Body == null)
            {
                return null;
            }
            MediaType contentType = _response.Headers.ContentType;
            Encoding encoding = contentType != null && contentType.CharSet != null
                ? Encoding.GetEncoding(contentType.CharSet)
                : Encoding.UTF8;
            return encoding.GetString(_response.Body);
        }
    }

    /// <summary>A 4xx status.</summary>
    public class HttpClientErrorException : HttpResponseException
    {
        public HttpClientErrorException(Uri requestUri, HttpMethod requestMethod, HttpResponseMessage<byte[]> response)
            : base(requestUri, requestMethod, response) { }
    }

    /// <summary>A 5xx status.</summary>
    public class HttpServerErrorException : HttpResponseException
    {
        public HttpServerErrorException(Uri requestUri, HttpMethod requestMethod, HttpResponseMessage<byte[]> response)
            : base(requestUri, requestMethod, response) { }
    }
}
