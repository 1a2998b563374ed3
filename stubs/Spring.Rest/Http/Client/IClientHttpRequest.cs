// Stands in for Spring.NET's REST client (Spring.Http.Client): the client-side request/response/factory contracts.
using System;
using System.IO;
using System.Net;

namespace Spring.Http.Client
{
    /// <summary>A client-side HTTP request, executed once.</summary>
    public interface IClientHttpRequest
    {
        Uri Uri { get; }

        HttpMethod Method { get; }

        HttpHeaders Headers { get; }

        /// <summary>Writes the body to the request stream; null for no body.</summary>
        Action<Stream> Body { get; set; }

        /// <summary>Sends the request; 4xx/5xx responses are returned, not thrown.</summary>
        IClientHttpResponse Execute();
    }

    /// <summary>A client-side HTTP response; dispose it to release the connection.</summary>
    public interface IClientHttpResponse : IDisposable
    {
        HttpHeaders Headers { get; }

        HttpStatusCode StatusCode { get; }

        string StatusDescription { get; }

        Stream Body { get; }
    }

    /// <summary>Makes requests for a URI and method.</summary>
    public interface IClientHttpRequestFactory
    {
        IClientHttpRequest CreateRequest(Uri uri, HttpMethod method);
    }
}
