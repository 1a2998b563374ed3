// Stands in for Spring.NET's REST client (Spring.Rest.Client.RestTemplate): synchronous REST calls over an
// IClientHttpRequestFactory with message converters, interceptors and an error handler.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Spring.Http;
using Spring.Http.Client;
using Spring.Http.Client.Interceptor;
using Spring.Http.Converters;
using Spring.Rest.Client.Support;

namespace Spring.Rest.Client
{
    /// <summary>
    /// Sends requests to addresses relative to <see cref="BaseAddress"/>, converting bodies with
    /// <see cref="MessageConverters"/>; 4xx and 5xx responses become <see cref="HttpResponseException"/>s.
    /// </summary>
    public class RestTemplate
    {
        private static readonly Regex UriVariable = new Regex(@"\{([^/{}]+)\}");

        private Uri _baseAddress;
        private IList<IHttpMessageConverter> _messageConverters = new List<IHttpMessageConverter>();
        private IList<IClientHttpRequestInterceptor> _requestInterceptors = new List<IClientHttpRequestInterceptor>();
        private IClientHttpRequestFactory _requestFactory = new WebClientHttpRequestFactory();
        private IResponseErrorHandler _errorHandler = new DefaultResponseErrorHandler();

        /// <summary>Registers the <see cref="StringHttpMessageConverter"/>; callers add their own converters after it.</summary>
        public RestTemplate()
        {
            // Only the string converter is registered here, whereas the library's default
            // constructor also registers others, such as the byte-array and form converters.
            _messageConverters.Add(new StringHttpMessageConverter());
        }

        public RestTemplate(string baseAddress)
            : this(new Uri(baseAddress, UriKind.Absolute))
        {
        }

        public RestTemplate(Uri baseAddress)
            : this()
        {
            _baseAddress = baseAddress;
        }

        /// <summary>The address relative request addresses are resolved against.</summary>
        public Uri BaseAddress
        {
            get { return _baseAddress; }
            set { _baseAddress = value; }
        }

        public IList<IHttpMessageConverter> MessageConverters
        {
            get { return _messageConverters; }
            set { _messageConverters = value; }
        }

        /// <summary>Factory, before, and synchronous interceptors, applied in list order.</summary>
        public IList<IClientHttpRequestInterceptor> RequestInterceptors
        {
            get { return _requestInterceptors; }
            set { _requestInterceptors = value; }
        }

        /// <summary>The factory requests are made with; interceptors are applied around it, not by it.</summary>
        public IClientHttpRequestFactory RequestFactory
        {
            get { return _requestFactory; }
            set { _requestFactory = value; }
        }

        public IResponseErrorHandler ErrorHandler
        {
            get { return _errorHandler; }
            set { _errorHandler = value; }
        }

        #region GET

        public T GetForObject<T>(string url, params object[] uriVariables) where T : class
        {
            return Execute<T>(url, HttpMethod.GET, new AcceptHeaderRequestCallback(typeof(T), _messageConverters),
                new MessageConverterResponseExtractor<T>(_messageConverters), uriVariables);
        }

        public T GetForObject<T>(Uri url) where T : class
        {
            return Execute<T>(url, HttpMethod.GET, new AcceptHeaderRequestCallback(typeof(T), _messageConverters),
                new MessageConverterResponseExtractor<T>(_messageConverters));
        }

        public HttpResponseMessage<T> GetForMessage<T>(string url, params object[] uriVariables) where T : class
        {
            return Execute<HttpResponseMessage<T>>(url, HttpMethod.GET, new AcceptHeaderRequestCallback(typeof(T), _messageConverters),
                new HttpMessageResponseExtractor<T>(_messageConverters), uriVariables);
        }

        #endregion

        #region POST

        public T PostForObject<T>(string url, object request, params object[] uriVariables) where T : class
        {
            return Execute<T>(url, HttpMethod.POST, new HttpEntityRequestCallback(request, typeof(T), _messageConverters),
                new MessageConverterResponseExtractor<T>(_messageConverters), uriVariables);
        }

        public T PostForObject<T>(Uri url, object request) where T : class
        {
            return Execute<T>(url, HttpMethod.POST, new HttpEntityRequestCallback(request, typeof(T), _messageConverters),
                new MessageConverterResponseExtractor<T>(_messageConverters));
        }

        public HttpResponseMessage<T> PostForMessage<T>(string url, object request, params object[] uriVariables) where T : class
        {
            return Execute<HttpResponseMessage<T>>(url, HttpMethod.POST, new HttpEntityRequestCallback(request, typeof(T), _messageConverters),
                new HttpMessageResponseExtractor<T>(_messageConverters), uriVariables);
        }

        public HttpResponseMessage PostForMessage(string url, object request, params object[] uriVariables)
        {
            return Execute<HttpResponseMessage>(url, HttpMethod.POST, new HttpEntityRequestCallback(request, _messageConverters),
                new HeadersResponseExtractor(), uriVariables);
        }

        #endregion

        #region PUT / DELETE

        public void Put(string url, object request, params object[] uriVariables)
        {
            Execute<object>(url, HttpMethod.PUT, new HttpEntityRequestCallback(request, _messageConverters), null, uriVariables);
        }

        public void Delete(string url, params object[] uriVariables)
        {
            Execute<object>(url, HttpMethod.DELETE, null, null, uriVariables);
        }

        #endregion

        #region Execute

        /// <summary>
        /// Sends one request: the callback prepares it, the extractor reads the result; an error status
        /// goes to the error handler.
        /// </summary>
        public T Execute<T>(string url, HttpMethod method, IRequestCallback requestCallback, IResponseExtractor<T> responseExtractor, params object[] uriVariables) where T : class
        {
            return Execute<T>(BuildUri(url, uriVariables), method, requestCallback, responseExtractor);
        }

        public T Execute<T>(Uri url, HttpMethod method, IRequestCallback requestCallback, IResponseExtractor<T> responseExtractor) where T : class
        {
            Uri uri = url.IsAbsoluteUri ? url : Resolve(url.OriginalString);
            IClientHttpRequest request = new FactoryCreation(this, uri, method, 0).Create();
            if (requestCallback != null)
            {
                requestCallback.DoWithRequest(request);
            }

            IClientHttpResponse response;
            try
            {
                response = new SyncExecution(this, request, 0).Execute();
            }
            catch (WebException ex)
            {
                throw new RestClientException(string.Format("I/O error: {0}", ex.Message), ex);
            }

            using (response)
            {
                if (_errorHandler != null && _errorHandler.HasError(uri, method, response))
                {
                    _errorHandler.HandleError(uri, method, response);
                }
                return responseExtractor != null ? responseExtractor.ExtractData(response) : null;
            }
        }

        #endregion

        private Uri BuildUri(string url, object[] uriVariables)
        {
            if (uriVariables != null && uriVariables.Length > 0)
            {
                int index = 0;
                url = UriVariable.Replace(url, m => index < uriVariables.Length
                    ? Uri.EscapeDataString(Convert.ToString(uriVariables[index++], System.Globalization.CultureInfo.InvariantCulture))
                    : m.Value);
            }
            Uri absolute;
            if (Uri.TryCreate(url, UriKind.Absolute, out absolute) && (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps))
            {
                return absolute;
            }
            return Resolve(url);
        }

        private Uri Resolve(string relative)
        {
            if (_baseAddress == null)
            {
                throw new RestClientException(string.Format("'{0}' is relative and the template has no BaseAddress.", relative));
            }
            return string.IsNullOrEmpty(relative) ? _baseAddress : new Uri(_baseAddress, relative);
        }

        /// <summary>Walks the factory interceptors, then the request factory.</summary>
        private sealed class FactoryCreation : IClientHttpRequestFactoryCreation
        {
            private readonly RestTemplate _template;
            private readonly int _index;

            public FactoryCreation(RestTemplate template, Uri uri, HttpMethod method, int index)
            {
                _template = template;
                Uri = uri;
                Method = method;
                _index = index;
            }

            public Uri Uri { get; set; }

            public HttpMethod Method { get; set; }

            public IClientHttpRequest Create()
            {
                IList<IClientHttpRequestInterceptor> interceptors = _template._requestInterceptors;
                for (int i = _index; i < interceptors.Count; i++)
                {
                    IClientHttpRequestFactoryInterceptor interceptor = interceptors[i] as IClientHttpRequestFactoryInterceptor;
                    if (interceptor != null)
                    {
                        return interceptor.Create(new FactoryCreation(_template, Uri, Method, i + 1));
                    }
                }
                return _template._requestFactory.CreateRequest(Uri, Method);
            }
        }

        /// <summary>Walks the before and synchronous interceptors, then sends the request.</summary>
        private sealed class SyncExecution : IClientHttpRequestSyncExecution
        {
            private readonly RestTemplate _template;
            private readonly IClientHttpRequest _request;
            private readonly int _index;

            public SyncExecution(RestTemplate template, IClientHttpRequest request, int index)
            {
                _template = template;
                _request = request;
                _index = index;
            }

            public Uri Uri { get { return _request.Uri; } }

            public HttpMethod Method { get { return _request.Method; } }

            public HttpHeaders Headers { get { return _request.Headers; } }

            public Action<Stream> Body
            {
                get { return _request.Body; }
                set { _request.Body = value; }
            }

            public IClientHttpResponse Execute()
            {
                IList<IClientHttpRequestInterceptor> interceptors = _template._requestInterceptors;
                for (int i = _index; i < interceptors.Count; i++)
                {
                    IClientHttpRequestBeforeInterceptor before = interceptors[i] as IClientHttpRequestBeforeInterceptor;
                    if (before != null)
                    {
                        before.BeforeExecute(this);
                    }
                    IClientHttpRequestSyncInterceptor sync = interceptors[i] as IClientHttpRequestSyncInterceptor;
                    if (sync != null)
                    {
                        return sync.Execute(new SyncExecution(_template, _request, i + 1));
                    }
                }
                return _request.Execute();
            }
        }
    }
}
