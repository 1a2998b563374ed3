// Stands in for Spring.NET's REST client (Spring.Http.Client.WebClientHttpRequest): a request over HttpWebRequest.
using System;
using System.IO;
using System.Net;

namespace Spring.Http.Client
{
    /// <summary>An <see cref="IClientHttpRequest"/> sent through a <see cref="System.Net.HttpWebRequest"/>.</summary>
    public class WebClientHttpRequest : IClientHttpRequest
    {
        private readonly HttpWebRequest _httpWebRequest;
        private readonly HttpHeaders _headers = new HttpHeaders();
        private readonly HttpMethod _method;
        private bool _executed;

        public WebClientHttpRequest(HttpWebRequest request)
        {
            _httpWebRequest = request;
            _method = new HttpMethod(request.Method);
        }

        public HttpWebRequest HttpWebRequest { get { return _httpWebRequest; } }

        public Uri Uri { get { return _httpWebRequest.RequestUri; } }

        public HttpMethod Method { get { return _method; } }

        public HttpHeaders Headers { get { return _headers; } }

        public Action<Stream> Body { get; set; }

        public IClientHttpResponse Execute()
        {
            if (_executed)
            {
                throw new InvalidOperationException("Client HTTP request already executed.");
            }
            _executed = true;

            CopyHeaders();
            if (Body != null)
            {
                if (_httpWebRequest.AllowWriteStreamBuffering)
                {
                    // Buffered so the length is known before the request starts.
                    using (MemoryStream buffer = new MemoryStream())
                    {
                        Body(buffer);
                        _httpWebRequest.ContentLength = buffer.Length;
                        using (Stream stream = _httpWebRequest.GetRequestStream())
                        {
                            buffer.Position = 0;
                            buffer.CopyTo(stream);
                        }
                    }
                }
                else
                {
                    using (Stream stream = _httpWebRequest.GetRequestStream())
                    {
                        Body(stream);
                    }
                }
            }
            else if (_method == HttpMethod.POST || _method == HttpMethod.PUT)
            {
                _httpWebRequest.ContentLength = 0;
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)_httpWebRequest.GetResponse();
            }
            catch (WebException ex)
            {
                // An error status still carries a response; the caller's error handler judges it.
                response = ex.Response as HttpWebResponse;
                if (response == null)
                {
                    throw;
                }
            }
            return new WebClientHttpResponse(response);
        }

        private void CopyHeaders()
        {
            foreach (string name in _headers.AllKeys)
            {
                string value = _headers[name];
                switch (name.ToLowerInvariant())
                {
                    case "accept": _httpWebRequest.Accept = value; break;
                    case "content-type": _httpWebRequest.ContentType = value; break;
                    case "content-length": _httpWebRequest.ContentLength = long.Parse(value); break;
                    case "user-agent": _httpWebRequest.UserAgent = value; break;
                    case "referer": _httpWebRequest.Referer = value; break;
                    case "connection":
                        if (string.Equals(value, "keep-alive", StringComparison.OrdinalIgnoreCase)) _httpWebRequest.KeepAlive = true;
                        else if (string.Equals(value, "close", StringComparison.OrdinalIgnoreCase)) _httpWebRequest.KeepAlive = false;
                        else _httpWebRequest.Connection = value;
                        break;
                    case "expect": _httpWebRequest.Expect = value; break;
                    case "if-modified-since": _httpWebRequest.IfModifiedSince = DateTime.Parse(value); break;
                    case "date": _httpWebRequest.Date = DateTime.Parse(value); break;
                    case "host": _httpWebRequest.Host = value; break;
                    case "transfer-encoding": _httpWebRequest.SendChunked = true; break;
                    default:
                        foreach (string v in _headers.GetValues(name))
                        {
                            _httpWebRequest.Headers.Add(name, v);
                        }
                        break;
                }
            }
        }
    }

    /// <summary>An <see cref="IClientHttpResponse"/> read from a <see cref="System.Net.HttpWebResponse"/>.</summary>
    public class WebClientHttpResponse : IClientHttpResponse
    {
        private readonly HttpWebResponse _httpWebResponse;
        private HttpHeaders _headers;

        public WebClientHttpResponse(HttpWebResponse response)
        {
            _httpWebResponse = response;
        }

        public HttpWebResponse HttpWebResponse { get { return _httpWebResponse; } }

        public HttpHeaders Headers
        {
            get
            {
                if (_headers == null)
                {
                    _headers = new HttpHeaders();
                    foreach (string name in _httpWebResponse.Headers.AllKeys)
                    {
                        foreach (string v in _httpWebResponse.Headers.GetValues(name))
                        {
                            _headers.Add(name, v);
                        }
                    }
                }
                return _headers;
            }
        }

        public HttpStatusCode StatusCode { get { return _httpWebResponse.StatusCode; } }

        public string StatusDescription { get { return _httpWebResponse.StatusDescription; } }

        public Stream Body { get { return _httpWebResponse.GetResponseStream(); } }

        public void Dispose()
        {
            _httpWebResponse.Close();
        }
    }

    /// <summary>Makes <see cref="WebClientHttpRequest"/>s; the template's factory until another is set.</summary>
    public class WebClientHttpRequestFactory : IClientHttpRequestFactory
    {
        public IClientHttpRequest CreateRequest(Uri uri, HttpMethod method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method.ToString();
            return new WebClientHttpRequest(request);
        }
    }
}
