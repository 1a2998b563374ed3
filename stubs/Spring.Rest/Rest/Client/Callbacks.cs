// Stands in for Spring.NET's REST client (Spring.Rest.Client): the request callback, response extractor
// and error handler contracts of RestTemplate.Execute.
using System;
using System.IO;
using Spring.Http;
using Spring.Http.Client;

namespace Spring.Rest.Client
{
    /// <summary>Prepares a created request: headers and body.</summary>
    public interface IRequestCallback
    {
        void DoWithRequest(IClientHttpRequest request);
    }

    /// <summary>Turns a response into the call's result.</summary>
    public interface IResponseExtractor<T> where T : class
    {
        T ExtractData(IClientHttpResponse response);
    }

    /// <summary>Decides which responses are errors and throws for them.</summary>
    public interface IResponseErrorHandler
    {
        bool HasError(Uri requestUri, HttpMethod requestMethod, IClientHttpResponse response);

        void HandleError(Uri requestUri, HttpMethod requestMethod, IClientHttpResponse response);
    }

    /// <summary>
    /// Treats 4xx and 5xx as errors and throws <see cref="HttpClientErrorException"/> or
    /// <see cref="HttpServerErrorException"/> with the response body read.
    /// </summary>
    public class DefaultResponseErrorHandler : IResponseErrorHandler
    {
        public virtual bool HasError(Uri requestUri, HttpMethod requestMethod, IClientHttpResponse response)
        {
            int status = (int)response.StatusCode;
            return status >= 400 && status < 600;
        }

        public virtual void HandleError(Uri requestUri, HttpMethod requestMethod, IClientHttpResponse response)
        {
            byte[] body = null;
            Stream stream = response.Body;
            if (stream != null)
            {
                using (MemoryStream buffer = new MemoryStream())
                {
                    stream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
            }
            HttpResponseMessage<byte[]> message = new HttpResponseMessage<byte[]>(body, response.Headers, response.StatusCode, response.StatusDescription);
            if ((int)response.StatusCode < 500)
            {
                throw new HttpClientErrorException(requestUri, requestMethod, message);
            }
            throw new HttpServerErrorException(requestUri, requestMethod, message);
        }
    }
}
