// Stands in for Spring.NET's REST client (Spring.Http.Client.Interceptor): the three interceptor kinds.
using System;
using System.IO;

namespace Spring.Http.Client.Interceptor
{
    /// <summary>Marker of everything RestTemplate.RequestInterceptors holds.</summary>
    public interface IClientHttpRequestInterceptor
    {
    }

    /// <summary>What an interceptor sees of a request about to be sent.</summary>
    public interface IClientHttpRequestContext
    {
        Uri Uri { get; }

        HttpMethod Method { get; }

        HttpHeaders Headers { get; }

        Action<Stream> Body { get; set; }
    }

    /// <summary>Runs before a request is sent and may change its headers.</summary>
    public interface IClientHttpRequestBeforeInterceptor : IClientHttpRequestInterceptor
    {
        void BeforeExecute(IClientHttpRequestContext request);
    }

    /// <summary>The rest of the chain, seen from a synchronous interceptor.</summary>
    public interface IClientHttpRequestSyncExecution : IClientHttpRequestContext
    {
        /// <summary>Runs the next interceptor, or sends the request when none is left.</summary>
        IClientHttpResponse Execute();
    }

    /// <summary>Wraps the synchronous execution of a request.</summary>
    public interface IClientHttpRequestSyncInterceptor : IClientHttpRequestInterceptor
    {
        IClientHttpResponse Execute(IClientHttpRequestSyncExecution execution);
    }

    /// <summary>The rest of the factory chain, seen from a factory interceptor.</summary>
    public interface IClientHttpRequestFactoryCreation
    {
        Uri Uri { get; set; }

        HttpMethod Method { get; set; }

        /// <summary>Runs the next factory interceptor, or the factory when none is left.</summary>
        IClientHttpRequest Create();
    }

    /// <summary>Wraps the creation of a request by the template's factory.</summary>
    public interface IClientHttpRequestFactoryInterceptor : IClientHttpRequestInterceptor
    {
        IClientHttpRequest Create(IClientHttpRequestFactoryCreation creation);
    }
}
