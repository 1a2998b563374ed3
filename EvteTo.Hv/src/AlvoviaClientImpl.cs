namespace EvteTo.Hv
{
    using System;
    using ViewApi;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Security;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;
    using System.Linq;

    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    public class AlvoviaClientImpl : AlvoviaClient
    {
        /// <summary>
        ///   Default Uri scheme for communication with Vi API server
        /// </summary>
        public const string DefaultApiScheme = "https";

        /// <summary>
        ///   Default timeout value for all Vi API service calls.
        /// </summary>
        private const int DefaultTimeoutMs = 100000;

        /// <summary>
        ///   Default Vi API service URL path.
        /// </summary>
        private const string DefaultApiUrlPath = "/view-vlsi/sdk";

        /// <summary>
        ///   The expected vSphere Session cookie name.
        /// </summary>
        private const string SESSION_COOKIE_NAME = "evteto_soap_session";

        /// <summary>Initializes a new instance of the <see cref="AlvoviaClientImpl"/> class.</summary>
        private AlvoviaClientImpl(Uri uri, int timeout = DefaultTimeoutMs, string sessionSecret = null) {
            // ViewApiService must be assigned first, because the SessionSecret setter reaches the
            // cookie container through this channel. ServiceUri must be set before SessionSecret,
            // because cookie lookup is keyed on that URI.
            ViewApiService = CreateClientChannel(uri, timeout);
            Services = new Services(this);
            ServiceUri = uri;
            SessionSecret = sessionSecret;
        }
        
        /// <summary>
        /// Gets the ViewApi client service.
        /// </summary>
        public viewApiPortType ViewApiService { get; protected set; }

        /// <summary>
        /// Gets the Vi API service.
        /// </summary>
        public Services Services { get; protected set; }

        /// <summary>
        /// Service URI.
        /// </summary>
        public Uri ServiceUri { get; protected set; }

        /// <summary>
        /// Session Secret.
        /// </summary>
        public string SessionSecret {
            // Returns the stored value as it is, quotes included. After setting abc, this yields
            // "abc" with the surrounding quotes. Null when no session cookie matches ServiceUri.
            get {
                var sessionCookie = TryGetSessionCookie(ServiceUri);
                return  sessionCookie != null ? sessionCookie.Value : null;
            }
            set {
                var container = GetCookieContainer();
                var sessionCookie = TryGetSessionCookie(ServiceUri);

                // Null clears the session by expiring an existing cookie. When there is none,
                // nothing changes.
                if(value == null) {
                    if(sessionCookie != null) {
                        sessionCookie.Expired = true;
                    }
                } else {
                    // vSphere cookie is a json string so wrapping it in "" ...
                    var cookieValueStr = "\"" + value.Trim('\"') + "\"";
                    // Surrounding quotes are stripped before wrapping, so abc and "abc" are both
                    // stored as "abc" and never double-quoted. An existing cookie is updated and
                    // un-expired rather than a second one being added.
                    if(sessionCookie != null) {
                        sessionCookie.Value = cookieValueStr;
                        sessionCookie.Expired = false;
                        return;
                    }

                    // Path "/" and the host as domain make the cookie apply to every path on this
                    // host, not only the API path.
                    container.Add(new Cookie(AlvoviaClientImpl.SESSION_COOKIE_NAME, cookieValueStr, "/", ServiceUri.Host));
                }
            }
        }

        /// <summary>
        /// Throws InvalidOperationException instead of returning null when the channel exposes no
        /// cookie manager. GetBinding sets AllowCookies for this reason.
        /// </summary>
        private CookieContainer GetCookieContainer() {
            var cookieManager = ((IChannel) ViewApiService).GetProperty<IHttpCookieContainerManager>();
            if(cookieManager == null) {
                throw new InvalidOperationException("Client does not support cookies.");
            }
            return cookieManager.CookieContainer;
        }

        /// <summary>
        /// The name match is case-insensitive. Returns the first match, or null when there is none.
        /// </summary>
        private Cookie TryGetSessionCookie(Uri uri) {
            var container = GetCookieContainer();
            if(container == null) {
                return null;
            }

            var cookies = container.GetCookies(ServiceUri);

            return cookies.OfType<Cookie>().FirstOrDefault(cookie => AlvoviaClientImpl.SESSION_COOKIE_NAME.Equals(cookie.Name, StringComparison.OrdinalIgnoreCase));
        }

        #region Connection Attribures
        /// <summary>
        ///   Gets or sets the service timeout in milliseconds.
        /// </summary>
        public int ServiceTimeout { get; set; }
        /// <summary>
        ///   Gets or sets the client user agent header.
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// Port -1 lets UriBuilder use the scheme's default port. With all defaults the result is
        /// an https URI on port 443 with path /view-vlsi/sdk.
        /// </summary>
        public AlvoviaClientImpl(string host, string sessionSecret = null, string schema = DefaultApiScheme, string apiUrlPath = DefaultApiUrlPath, int timeout = DefaultTimeoutMs, int port = -1)
           : this(new UriBuilder(schema, host, port, apiUrlPath).Uri, timeout, sessionSecret) {
        }

        /// <summary>
        /// A zero or negative timeout means no limit (TimeSpan.MaxValue). One value drives all four
        /// timeouts; the default of 100000 ms is 100 seconds.
        /// </summary>
        private Binding GetBinding(int timeout) {
            var timeSpan = (timeout <= 0) ? TimeSpan.MaxValue : TimeSpan.FromMilliseconds(timeout);
            // MaxReceivedMessageSize 1073741824 is 2^30 bytes (1 GiB); larger replies are
            // rejected.
            return new BasicHttpBinding(BasicHttpSecurityMode.Transport) {
                AllowCookies = true,
                CloseTimeout = timeSpan,
                OpenTimeout = timeSpan,
                ReceiveTimeout = timeSpan,
                SendTimeout = timeSpan,
                MaxReceivedMessageSize = 1073741824
            };
        }

        /// <summary>
        /// Endpoint behaviors must be added before CreateChannel, because the factory applies them
        /// when it opens. UserAgent is read only here, so later changes to it do not reach this
        /// channel.
        /// </summary>
        private viewApiPortType CreateClientChannel(Uri serviceUri, int timeout) {
            var binding = (BasicHttpBinding) GetBinding(timeout);
            if(string.Equals(serviceUri.Scheme, Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase)) {
                binding.Security.Mode = BasicHttpSecurityMode.None;
            }
            var factory = new ChannelFactory<viewApiPortType>(binding, new EndpointAddress(serviceUri));

            if(UserAgent != null) {
                factory.Endpoint.EndpointBehaviors.Add(new UserAgentBehavior(UserAgent));
            }

            return factory.CreateChannel();
        }

        #endregion
    }

    /// <summary>
    /// Handlers set IgnoreError to report their decision; it is the only settable member. Sender
    /// stays null when the four-argument constructor is used.
    /// </summary>
    public class CertificateErrorEventArg : EventArgs {
        /// <summary>
        /// Initializes a new instance of the CertificateErrorEventArg class.
        /// </summary>
        public CertificateErrorEventArg(X509Certificate certificate,
                                        X509Chain chain,
                                        System.Net.Security.SslPolicyErrors sslPolicyErrors,
                                        bool ignoreError) {
            _certificate = certificate;
            _chain = chain;
            _sslPolicyErrors = sslPolicyErrors;
            _ignoreError = ignoreError;
        }

        /// <summary>
        /// Initializes a new instance of the CertificateErrorEventArg class.
        /// </summary>
        public CertificateErrorEventArg(X509Certificate certificate,
                                        X509Chain chain,
                                        System.Net.Security.SslPolicyErrors sslPolicyErrors,
                                        bool ignoreError,
                                        object sender) {
            _certificate = certificate;
            _chain = chain;
            _sslPolicyErrors = sslPolicyErrors;
            _ignoreError = ignoreError;
            _sender = sender;
        }

        /// <summary>
        /// Original sender for the event
        /// </summary>
        public object Sender { get { return _sender; } }

        /// <summary>
        ///  Gets the X509Certificate for this event.
        /// </summary>
        public X509Certificate Certificate { get { return _certificate; } }

        /// <summary>
        ///  Gets the X509Chain for the event.
        /// </summary>
        public X509Chain Chain { get { return _chain; } }

        /// <summary>
        /// Gets the SsLPolicyErrors for the event.
        /// </summary>
        public System.Net.Security.SslPolicyErrors SslPolicyErrors {
            get { return _sslPolicyErrors; }
        }

        /// <summary>
        /// gets or sets a value that specifies whether or not to ignore 
        /// the certificate error.
        /// </summary>
        public bool IgnoreError {
            get { return _ignoreError; }
            set { _ignoreError = value; }
        }

        private X509Certificate _certificate;
        private X509Chain _chain;
        private System.Net.Security.SslPolicyErrors _sslPolicyErrors;
        private bool _ignoreError;
        private readonly object _sender;
    }

    /// <summary>
    /// Represents an exception raised by the EvteToVim client library
    /// </summary>
    public class VimEndpointNotFoundException : VimException {
        /// <summary>
        /// Initializes a new instance of the VimEndpointNotFoundException
        /// class.
        /// </summary>
        /// <param name="message">message describing the error</param>
        /// <param name="innerException">exception indicating the root cause of the failure, if any.
        /// Optional.  Default value is null.</param>
        public VimEndpointNotFoundException(string message, Exception innerException = null)
            : base(message,innerException) {}
    }

    /// <summary>
    /// Represents an exception raised by the EvteToVim client library
    /// </summary>
    public class VimProtocolException : VimException {
        /// <summary>
        /// Initializes a new instance of the VimProtocolException
        /// class.
        /// </summary>
        /// <param name="message">message describing the error</param>
        /// <param name="innerException">exception indicating the root cause of the failure, if any.
        /// Optional.  Default value is null.</param>
        public VimProtocolException(string message, Exception innerException = null)
            : base(message,innerException) {}
    }

    /// <summary>
    /// Represents an exception raised by the EvteToVim client library
    /// </summary>
    public class VimSecurityNegotiationException : VimException {
        /// <summary>
        /// Initializes a new instance of the VimSecurityNegotiationException
        /// class.
        /// </summary>
        /// <param name="message">message describing the error</param>
        /// <param name="innerException">exception indicating the root cause of the failure, if any.
        /// Optional.  Default value is null.</param>
        public VimSecurityNegotiationException(string message, Exception innerException=null)
            : base(message,innerException) {}
    }

    internal class HttpHeaderInterceptor : IClientMessageInspector {
        private readonly string _headerName;
        private readonly Func<string> _headerValueProvider;

        public HttpHeaderInterceptor(string headerName, Func<string> headerValueProvider) {
            _headerName = headerName;
            _headerValueProvider = headerValueProvider;
        }

        /// <summary>
        /// The header value is fetched from the provider on every request. An existing HTTP request
        /// property is reused so its other headers are kept, and a header of the same name is
        /// overwritten.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel) {
            var headerValue = _headerValueProvider();
            object httpRequestMessageObject;
            if(request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out httpRequestMessageObject)) {
                var httpProperty = (HttpRequestMessageProperty)httpRequestMessageObject;
                httpProperty.Headers[_headerName] = headerValue;
            } else {
                var httpProperty = new HttpRequestMessageProperty();
                httpProperty.Headers[_headerName] = headerValue;
                request.Properties.Add(HttpRequestMessageProperty.Name,httpProperty);
            }

            // No correlation state is returned, since AfterReceiveReply does nothing.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) {
        }
    }

    /// <summary>
    /// Only ApplyClientBehavior has an effect; the other hooks do nothing.
    /// </summary>
    internal class UserAgentBehavior : IEndpointBehavior {
        private readonly string _userAgent;

        public UserAgentBehavior(string userAgent) {
            _userAgent = userAgent;
        }

        private string UserAgent {
            get { return _userAgent; }
        }

        public void Validate(ServiceEndpoint endpoint) { }
        
        public void AddBindingParameters(ServiceEndpoint endpoint,BindingParameterCollection bindingParameters) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) {}

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) {
            // The lambda runs for each message but always returns the string fixed at
            // construction.
            clientRuntime.ClientMessageInspectors.Add(new HttpHeaderInterceptor("User-Agent",() => UserAgent));
        }
    }

    /// <summary>
    /// The communication protocol (http or https) for communication with the 
    /// VI API service.
    /// </summary>
    public enum CommunicationProtocol {
        /// <summary>
        /// Http communication with the server.
        /// </summary>
        Http,
        /// <summary>
        /// Http over ssl communication with  the server
        /// </summary>
        Https
    }
}
