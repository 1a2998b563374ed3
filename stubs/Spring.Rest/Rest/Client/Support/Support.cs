// Stands in for Spring.NET's REST client (Spring.Rest.Client.Support): the callbacks and extractors
// RestTemplate builds its calls from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Spring.Http;
using Spring.Http.Client;
using Spring.Http.Converters;

namespace Spring.Rest.Client.Support
{
    /// <summary>Sets the Accept header to the media types the converters can read the response type from.</summary>
    public class AcceptHeaderRequestCallback : IRequestCallback
    {
        private readonly Type _responseType;
        private readonly IList<IHttpMessageConverter> _messageConverters;

        public AcceptHeaderRequestCallback(Type responseType, IList<IHttpMessageConverter> messageConverters)
        {
            _responseType = responseType;
            _messageConverters = messageConverters;
        }

        public virtual void DoWithRequest(IClientHttpRequest request)
        {
            if (_responseType == null)
            {
                return;
            }
            List<MediaType> accept = new List<MediaType>();
            foreach (IHttpMessageConverter converter in _messageConverters)
            {
                if (converter.CanRead(_responseType, null))
                {
                    foreach (MediaType mediaType in converter.SupportedMediaTypes)
                    {
                        if (!accept.Contains(mediaType))
                        {
                            accept.Add(mediaType);
                        }
                    }
                }
            }
            if (accept.Count > 0)
            {
                request.Headers.Accept = accept.ToArray();
            }
        }
    }

    /// <summary>
    /// Sets Accept like <see cref="AcceptHeaderRequestCallback"/>, then writes the request body (an
    /// object, or an <see cref="HttpEntity"/> with headers) through the first converter that can.
    /// </summary>
    public class HttpEntityRequestCallback : AcceptHeaderRequestCallback
    {
        private readonly HttpEntity _requestEntity;
        private readonly IList<IHttpMessageConverter> _messageConverters;

        public HttpEntityRequestCallback(object requestBody, IList<IHttpMessageConverter> messageConverters)
            : this(requestBody, null, messageConverters)
        {
        }

        public HttpEntityRequestCallback(object requestBody, Type responseType, IList<IHttpMessageConverter> messageConverters)
            : base(responseType, messageConverters)
        {
            _requestEntity = requestBody as HttpEntity ?? new HttpEntity(requestBody);
            _messageConverters = messageConverters;
        }

        public override void DoWithRequest(IClientHttpRequest request)
        {
            base.DoWithRequest(request);

            foreach (string name in _requestEntity.Headers.AllKeys)
            {
                if (string.Equals(name, "Accept", StringComparison.OrdinalIgnoreCase))
                {
                    request.Headers.Set(name, _requestEntity.Headers[name]);
                }
                else
                {
                    foreach (string value in _requestEntity.Headers.GetValues(name))
                    {
                        request.Headers.Add(name, value);
                    }
                }
            }

            if (!_requestEntity.HasBody)
            {
                return;
            }
            object body = _requestEntity.Body;
            Type bodyType = body.GetType();
            MediaType contentType = _requestEntity.Headers.ContentType;
            foreach (IHttpMessageConverter converter in _messageConverters)
            {
                if (converter.CanWrite(bodyType, contentType))
                {
                    converter.Write(body, contentType, new RequestOutputMessage(request));
                    return;
                }
            }
            throw new RestClientException(string.Format("Could not write request: no suitable IHttpMessageConverter found for request type [{0}]{1}",
                bodyType.FullName, contentType != null ? " and content type [" + contentType + "]" : ""));
        }

        private sealed class RequestOutputMessage : IHttpOutputMessage
        {
            private readonly IClientHttpRequest _request;

            public RequestOutputMessage(IClientHttpRequest request)
            {
                _request = request;
            }

            public HttpHeaders Headers { get { return _request.Headers; } }

            public Action<Stream> Body
            {
                get { return _request.Body; }
                set { _request.Body = value; }
            }
        }
    }

    /// <summary>Reads the response body as <typeparamref name="T"/> with the first converter that can; null for no body.</summary>
    public class MessageConverterResponseExtractor<T> : IResponseExtractor<T> where T : class
    {
        private readonly IList<IHttpMessageConverter> _messageConverters;

        public MessageConverterResponseExtractor(IList<IHttpMessageConverter> messageConverters)
        {
            _messageConverters = messageConverters;
        }

        public virtual T ExtractData(IClientHttpResponse response)
        {
            if (!HasMessageBody(response))
            {
                return null;
            }
            MediaType contentType = response.Headers.ContentType ?? MediaType.APPLICATION_OCTET_STREAM;
            foreach (IHttpMessageConverter converter in _messageConverters)
            {
                if (converter.CanRead(typeof(T), contentType))
                {
                    return converter.Read<T>(new ResponseInputMessage(response));
                }
            }
            throw new RestClientException(string.Format("Could not extract response: no suitable IHttpMessageConverter found for response type [{0}] and content type [{1}]",
                typeof(T).FullName, contentType));
        }

        /// <summary>False for 204 and 304 and for a zero Content-Length.</summary>
        protected static bool HasMessageBody(IClientHttpResponse response)
        {
            if (response.StatusCode == HttpStatusCode.NoContent || response.StatusCode == HttpStatusCode.NotModified)
            {
                return false;
            }
            return response.Headers.ContentLength != 0;
        }

        private sealed class ResponseInputMessage : IHttpInputMessage
        {
            private readonly IClientHttpResponse _response;

            public ResponseInputMessage(IClientHttpResponse response)
            {
                _response = response;
            }

            public HttpHeaders Headers { get { return _response.Headers; } }

            public Stream Body { get { return _response.Body; } }
        }
    }

    /// <summary>Returns the status and headers with the body read as <typeparamref name="T"/>.</summary>
    public class HttpMessageResponseExtractor<T> : IResponseExtractor<HttpResponseMessage<T>> where T : class
    {
        private readonly MessageConverterResponseExtractor<T> _bodyExtractor;

        public HttpMessageResponseExtractor(IList<IHttpMessageConverter> messageConverters)
        {
            _bodyExtractor = new MessageConverterResponseExtractor<T>(messageConverters);
        }

        public HttpResponseMessage<T> ExtractData(IClientHttpResponse response)
        {
            T body = _bodyExtractor.ExtractData(response);
            return new HttpResponseMessage<T>(body, response.Headers, response.StatusCode, response.StatusDescription);
        }
    }

    /// <summary>Returns the status and headers only.</summary>
    public class HeadersResponseExtractor : IResponseExtractor<HttpResponseMessage>
    {
        public HttpResponseMessage ExtractData(IClientHttpResponse response)
        {
            return new HttpResponseMessage(response.Headers, response.StatusCode, response.StatusDescription);
        }
    }
}
