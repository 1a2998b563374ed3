// Stands in for Spring.NET's REST client (Spring.Http.HttpEntity / HttpResponseMessage): request and response messages.
using System.Net;

namespace Spring.Http
{
    /// <summary>A request or response entity: headers and an optional body.</summary>
    public class HttpEntity
    {
        private readonly HttpHeaders _headers;
        private readonly object _body;

        public HttpEntity() : this(null, new HttpHeaders()) { }

        public HttpEntity(object body) : this(body, new HttpHeaders()) { }

        public HttpEntity(HttpHeaders headers) : this(null, headers) { }

        public HttpEntity(object body, HttpHeaders headers)
        {
            _body = body;
            _headers = headers ?? new HttpHeaders();
        }

        public HttpHeaders Headers { get { return _headers; } }

        public object Body { get { return _body; } }

        public bool HasBody { get { return _body != null; } }
    }

    /// <summary>A response: status, headers, no body.</summary>
    public class HttpResponseMessage
    {
        private readonly HttpHeaders _headers;
        private readonly HttpStatusCode _statusCode;
        private readonly string _statusDescription;

        public HttpResponseMessage(HttpHeaders headers, HttpStatusCode statusCode, string statusDescription)
        {
            _headers = headers ?? new HttpHeaders();
            _statusCode = statusCode;
            _statusDescription = statusDescription;
        }

        public HttpHeaders Headers { get { return _headers; } }

        public HttpStatusCode StatusCode { get { return _statusCode; } }

        public string StatusDescription { get { return _statusDescription; } }
    }

    /// <summary>A response with a body converted to <typeparamref name="T"/>.</summary>
    public class HttpResponseMessage<T> : HttpResponseMessage
    {
        private readonly T _body;

        public HttpResponseMessage(T body, HttpHeaders headers, HttpStatusCode statusCode, string statusDescription)
            : base(headers, statusCode, statusDescription)
        {
            _body = body;
        }

        public T Body { get { return _body; } }
    }
}
