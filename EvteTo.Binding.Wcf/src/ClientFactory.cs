using System;
using System.Collections.Generic;
using System.IdentityModel.Selectors;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;

namespace EvteTo.Binding.Wcf
{
    /// <summary>
    /// Builds WCF clients and channels that share one configuration. Each call reads the current
    /// property values, so later changes only affect objects created afterwards.
    /// </summary>
    public class ClientFactory
    {
        private const string SESSION_COOKIE_NAME = "evteto_soap_session";

        /// <summary>
        /// When set to <c>true</c> the client will respect any system proxy settings that might
        /// be configured for the host.
        /// </summary>
        /// <remarks>
        /// By default this property is set to <c>false</c> and the client will not attempt to use
        /// any connection settings from the host. Instead it will attempt a direct connection. This
        /// is different from the default WCF behavior which uses the system proxy details, if any
        /// are found, or a direct connection if no proxy configuration is available.
        /// </remarks>
        public bool UseSystemProxy { get; set; }

        /// <summary>
        /// Use this property to specify a timeout for the underlying WCF requests.
        /// </summary>
        /// <value>
        /// Value in milliseconds. If set to 0 or less, or not set, requests will NOT timeout.
        /// </value>
        public int Timeout { get; set; }

        /// <summary>
        /// The location of the web service endpoint to which the client will attempt to connect.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="CookieContainer"/> object that contains cookies for a client.
        /// </summary>
        public CookieContainer CookieContainer { get; set; }

        /// <summary>
        /// Gets or sets a user agent to be used by .NET clients.
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// Gets or sets a collection of instances of classes that implement the
        /// <see cref="IEndpointBehavior"/> interface.
        /// </summary>
        /// <value>This collection of objects is added to the <see cref="ServiceEndpoint"/> when an
        /// instance of the service client is created with this factory.</value>
        public IEnumerable<IEndpointBehavior> EndpointBehaviors { get; set; }

        /// <summary>
        /// Gets or sets a secret identifier used to associate a client with an existing 
        /// session on the web service.
        /// </summary>
        public string SessionSecret { get; set; }

        /// <summary>
        /// Gets or sets a custom <see cref="X509Certificate2"/> validator.
        /// </summary>
        /// <value>
        /// An <see cref="Action"/> instance that gets the server certificate details.
        /// </value>
        /// <remarks>
        /// If an <see cref="Action"/> is specified here, WCF will call it to validate the server
        /// certificate. This gives you the opportunity to check the certificate for errors.
        /// </remarks>
        public Action<X509Certificate2> CertificateValidationHandler { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to allow unverifiable server certificates.
        /// </summary>
        /// <value>If <c>true</c> will ignore certificate verification errors.</value>
        /// <remarks>
        /// <para>
        /// This property disables the default WCF behavior to verify the SSL certificate that
        /// a server presents. Setting this to <c>true</c> will allow presenting any valid
        /// (ie not malformed) self-signed certificate.
        /// </para>
        /// </remarks>
        public bool IgnoreServerCertificateErrors { get; set; }

        /// <summary>
        /// clientCtor receives a binding and address built from Url. A Url with a scheme other than
        /// http or https throws ArgumentException before clientCtor is called.
        /// </summary>
        public T CreateClient<T, U>(Func<CustomBinding, EndpointAddress, T> clientCtor)
            where T : ClientBase<U>
            where U : class
        {
            var uri = new Uri(Url);
            var client = clientCtor(GetBinding(uri.Scheme), new EndpointAddress(uri));

            // Server certificate settings are applied only when GetServerAuthentication returns a
            // value. Otherwise the WCF default validation is left in place.
            var serverAuth = GetServerAuthentication();
            if (serverAuth != null)
            {
                client.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = serverAuth;
            }

            if (UserAgent != null)
            {
                client.Endpoint.EndpointBehaviors.Add(new UserAgentBehavior(UserAgent));
            }
            // Caller-supplied behaviors are added after the user-agent behavior, so they run later
            // in the inspector chain.
            if (EndpointBehaviors != null && EndpointBehaviors.Any())
            {
                foreach (var endpointBehavior in EndpointBehaviors)
                {
                    client.Endpoint.EndpointBehaviors.Add(endpointBehavior);
                }
            }
            // The cookie container is set before the session secret. SetSessionSecret reads the
            // channel's container, so after this step the session cookie lands in the caller's
            // CookieContainer.
            if(CookieContainer != null )
            {
                SetCookieContainer(client.InnerChannel, CookieContainer);
            }
            if(SessionSecret != null)
            {
                SetSessionSecret(SessionSecret, client.InnerChannel, uri);
            }
            return client;
        }

        /// <summary>
        /// This follows the same steps as CreateClient. The endpoint address is passed to
        /// CreateChannel rather than to the factory, and the proxy is cast to IChannel to reach
        /// cookie support.
        /// </summary>
        public T CreateChannel<T>()
        {
            var uri = new Uri(Url);

            var factory = new ChannelFactory<T>(GetBinding(uri.Scheme));
            if (UserAgent != null)
            {
                factory.Endpoint.EndpointBehaviors.Add(new UserAgentBehavior(UserAgent));
            }
            var serverAuth = GetServerAuthentication();
            if (serverAuth != null)
            {
                factory.Credentials.ServiceCertificate.SslCertificateAuthentication = serverAuth;
            }
            if (EndpointBehaviors != null && EndpointBehaviors.Any())
            {
                foreach (var endpointBehavior in EndpointBehaviors)
                {
                    factory.Endpoint.EndpointBehaviors.Add(endpointBehavior);
                }
            }
            // Cookie and session setup need a live channel, so they happen only after it is
            // created.
            var channel = factory.CreateChannel(new EndpointAddress(uri));
            if(CookieContainer != null )
            {
                SetCookieContainer((IChannel)channel, CookieContainer);
            }
            if(SessionSecret != null)
            {
                SetSessionSecret(SessionSecret, (IChannel)channel, uri);
            }
            return channel;
        }

        /// <summary>
        /// IgnoreServerCertificateErrors takes priority. When it is true,
        /// CertificateValidationHandler is never consulted.
        /// </summary>
        private X509ServiceCertificateAuthentication GetServerAuthentication()
        {
            if (IgnoreServerCertificateErrors)
            {
                return new X509ServiceCertificateAuthentication
                {
                    CertificateValidationMode = X509CertificateValidationMode.None
                };
            }
            if (CertificateValidationHandler != null)
            {
                return new X509ServiceCertificateAuthentication
                {
                    CertificateValidationMode = X509CertificateValidationMode.Custom,
                    CustomCertificateValidator = new CustomX509CertificateValidator(CertificateValidationHandler)
                };
            }
            return null;
        }

        private static MessageEncodingBindingElement GetWcfEncoding()
        {
            return new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8);
        }

        private static HttpTransportBindingElement GetWcfTransport(string scheme, bool useSystemProxy)
        {
            HttpTransportBindingElement transport;
            switch (scheme)
            {
                case "http":
                    transport = new HttpTransportBindingElement();
                    break;
                case "https":
                    transport = new HttpsTransportBindingElement();
                    break;
                default:
                    throw new ArgumentException($"Url scheme '{scheme}' is not supported.");
            }
            transport.UseDefaultWebProxy = useSystemProxy;
            // AllowCookies must be true, otherwise the channel exposes no
            // IHttpCookieContainerManager and SetCookieContainer throws.
            transport.AllowCookies = true;
            // The largest accepted reply is 1 GiB, which is 1,073,741,824 bytes.
            transport.MaxReceivedMessageSize = 1024L * 1024L * 1024L;

            return transport;
        }

        private static CustomBinding GetBinding(TimeSpan? timeout, bool useSystemProxy, string scheme)
        {
            var binding = new CustomBinding(GetWcfEncoding(), GetWcfTransport(scheme, useSystemProxy));

            // All four timeouts share the same value. GetBinding(string) always passes a value, so
            // this branch is always taken from there.
            if (timeout.HasValue)
            {
                binding.OpenTimeout = timeout.Value;
                binding.CloseTimeout = timeout.Value;
                binding.ReceiveTimeout = timeout.Value;
                binding.SendTimeout = timeout.Value;
            }

            return binding;
        }

        private CustomBinding GetBinding(string scheme)
        {
            // A Timeout of 0 or less maps to TimeSpan.MaxValue, meaning no limit. For example,
            // 30000 becomes 30 seconds.
            return GetBinding(
                Timeout <= 0
                    ? TimeSpan.MaxValue
                    : TimeSpan.FromMilliseconds((double)Timeout),
                UseSystemProxy, scheme);
        }

        /// <summary>
        /// Sets the cookie container in the given channel.
        /// </summary>
        /// <param name="channel">A channel instance.</param>
        /// <param name="container">A cookie container instance.</param>
        /// <exception cref="System.InvalidOperationException">If the channel does not support cookies.</exception>
        public static void SetCookieContainer(IChannel channel, CookieContainer container)
        {
            // The manager is present only when the binding allows cookies.
            var manager = channel.GetProperty<IHttpCookieContainerManager>();
            if (manager == null)
            {
                throw new InvalidOperationException("Client does not support cookies.");
            }
            manager.CookieContainer = container;
        }

        /// <summary>
        /// Gets the cookie container from the specified channel.
        /// </summary>
        /// <param name="channel">A channel instance.</param>
        /// <returns>A cookie container instance.</returns>
        /// <exception cref="System.InvalidOperationException">If the channel does not support cookies.</exception>
        public static CookieContainer GetCookieContainer(IChannel channel)
        {
            var manager = channel.GetProperty<IHttpCookieContainerManager>();
            if (manager == null)
            {
                throw new InvalidOperationException("Client does not support cookies.");
            }
            return manager.CookieContainer;
        }

        /// <summary>
        /// Gets the <c>evteto_soap_session</c> cookie from the given channel.
        /// </summary>
        /// <param name="channel">A client or service channel.</param>
        /// <returns>A cookie instance or <c>null</c> if such a cookie cannot be found.</returns>
        private static Cookie TryGetSessionCookie(IChannel channel, Uri uri)
        {
            var container = GetCookieContainer(channel);

            return TryGetSessionCookie(uri, container);
        }

        /// <summary>
        /// Only cookies that the container would send to uri are searched. The name match ignores
        /// case, so "EVTETO_SOAP_SESSION" also counts. With several matches, the first one wins.
        /// </summary>
        private static Cookie TryGetSessionCookie(Uri uri, CookieContainer cookieContainer)
        {
            if (cookieContainer == null)
            {
                throw new ArgumentNullException(nameof(cookieContainer));
            }

            return cookieContainer
                .GetCookies(uri)
                .OfType<Cookie>()
                .FirstOrDefault(cookie =>
                    SESSION_COOKIE_NAME.Equals(cookie.Name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Replaces the <c>evteto_soap_session</c> cookie value in the given channel.
        /// </summary>
        /// <param name="channel">A channel instance.</param>
        /// <param name="value">A new value for the session cookie.</param>
        private static void SetSessionSecret(string value, IChannel channel, Uri uri)
        {
            var container = GetCookieContainer(channel);
            var cookie = TryGetSessionCookie(uri, container);
            // A null value expires any existing session cookie instead of deleting it. If no
            // cookie exists, nothing changes.
            if (value == null)
            {
                if (cookie != null)
                {
                    cookie.Expired = true;
                }
            }
            else
            {
                // some services require that the session ID is enclosed in quotes
                var cookieValue = "\"" + value.Trim('"') + "\"";
                if (cookie != null)
                {
                    cookie.Value = cookieValue;
                    // session might have expired but we are attempting to correct that here
                    cookie.Expired = false;
                }
                else
                {
                    // Path "/" makes the cookie go with every request to the host, not only to the
                    // endpoint path.
                    container.Add(uri, new Cookie(SESSION_COOKIE_NAME, cookieValue) { Path = "/" });
                }
            }
        }

        /// <summary>
        /// Gets the session secret stored in the given channel.
        /// </summary>
        /// <param name="channel">A channel instance.</param>
        /// <returns>A string that represents the session secret on the server.</returns>
        public static string GetSessionSecret(IChannel channel, Uri uri)
        {
            // The value is returned as stored, which includes the surrounding quotes added by
            // SetSessionSecret.
            var cookie = TryGetSessionCookie(channel, uri);
            return cookie?.Value;
        }
    }
}
