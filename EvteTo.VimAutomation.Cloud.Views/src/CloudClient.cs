using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Spring.Http;
using Spring.Http.Converters.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Views.Resources;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Shared;

using EvteTo.VimAutomation.Cloud.Views.Connectivity;
using Spring.Http.Client.Interceptor;
using Spring.Http.Converters;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Wraps one server connection: the REST template, the negotiated version, and the session key.
    /// Connect must succeed before views can be fetched or Disconnect has any effect.
    /// </summary>
    public class CloudClient
    {
        /// <summary>
        /// Version strings used to build Accept headers. The effective one is chosen at request
        /// time from the restriction settings and the negotiated version.
        /// </summary>
        internal class VersionConstants
        {
            /// <summary>
            /// The 1.5 API version.
            /// </summary>
            internal const string API_VERSION_1_5 = "1.5";

            /// <summary>
            /// The 5.1 API version.
            /// </summary>
            internal const string API_VERSION_5_1 = "5.1";

            /// <summary>
            /// The 5.5 API version.
            /// </summary>
            internal const string API_VERSION_5_5 = "5.5";

            /// <summary>
            /// The 5.6 API version.
            /// </summary>
            internal const string API_VERSION_5_6 = "5.6";

            /// <summary>
            /// The 9.0 API version.
            /// </summary>
            internal const string API_VERSION_9_0 = "9.0";

            /// <summary>
            /// The current 9.0 API version uses lowercase types
            /// </summary>
            internal const string CURRENT_VIEWS_VERSION = API_VERSION_9_0;

            /// <summary>
            /// The most basic version - all servers surely support it (even if marked as unsupported in versions.xml).
            /// Some builds OVF servers don't support any version retrieval so this will be used when there is no other known version.
            /// </summary>
            internal const string BASIC_API_VERSION = API_VERSION_1_5;

            internal const string CONTENT_TYPE_PARAMETER_NAME = "version";

            // URLs at which the list of supported versions can be retrieved
            internal const string VERSIONS_URL_ABSOLUTE = "/api/versions";
            internal const string VERSIONS_URL_RELATIVE = "versions";

            /// <summary>
            /// A list of the supported versions in increasing version order.
            /// </summary>
            internal static readonly IList<string> SUPPORTED_VERSION_LIST = new string[] { API_VERSION_1_5, API_VERSION_5_1 };

            /// <summary>
            /// If needed, the version is added as a parameter in the header, hence the awkward syntax
            /// </summary>
            internal static MediaType GetAcceptHeader(string version)
            {
                return new MediaType("application", "*+xml", new Dictionary<string, string> { { CONTENT_TYPE_PARAMETER_NAME, version } });
            }
        }

        /// <summary>
        /// Added to every template this client creates, so each request carries the effective API
        /// version in its Accept header.
        /// </summary>
        class RequestInterceptor : IClientHttpRequestBeforeInterceptor
        {
            private readonly CloudClient _client;

            public RequestInterceptor(CloudClient client)
            {
                _client = client;
            }

            /// <seealso cref="IClientHttpRequestBeforeInterceptor"/>.
            public void BeforeExecute(IClientHttpRequestContext request)
            {
                // This is a hack to avoid specifying version in the URI, which would have broken everything
                if (!request.Uri.AbsolutePath.EndsWith(VersionConstants.VERSIONS_URL_ABSOLUTE))
                {
                    var headers = request.Headers;
                    // The old Accept value is removed first so only the versioned media type is
                    // sent.
                    headers.Remove("Accept");
                    request.Headers.Accept = new MediaType[] { VersionConstants.GetAcceptHeader(_client.GetEffectiveApiVersion()) };
                }
            }
        }

        internal const string AUTHORIZATION_HEADER = "x-vcloud-authorization";

        private string _serverUrl;

        private const string CURRENT_SESSION_URL = "session";

        private bool _isConnected;

        /// <summary>
        /// Backing field for ApiVersionRestriction.
        /// </summary>
        private static readonly CompatibilityPreference _apiVersionRestriction = new CompatibilityPreference();

        /// <summary>
        /// Each thread keeps its own restriction. A ThreadStatic initializer would run on only one
        /// thread, so the field is filled lazily in the getter instead.
        /// </summary>
        [ThreadStatic]
        private static CompatibilityPreference _apiVersionRestrictionInternal;

        public static CompatibilityPreference ApiVersionRestriction { get { return _apiVersionRestriction; } }
        /// <summary>
        /// Never returns null; the calling thread gets its own instance on first access.
        /// </summary>
        public static CompatibilityPreference ApiVersionRestrictionInternal
        {
            get
            {
                if(_apiVersionRestrictionInternal == null)
                {
                    _apiVersionRestrictionInternal = new CompatibilityPreference();
                }
                return _apiVersionRestrictionInternal;
            }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
        }

        private RestTemplate _restClient;

        public RestTemplate RestClient
        {
            get { return _restClient; }
        }

        private string _sessionKey;

        public string SessionKey
        {
            get { return _sessionKey; }
        }

        private Session _session;

        public Session Session
        {
            get { return _session; }
        }

        private VersionHelper _versionHelper;

        /// <summary>
        /// Gets the negotiated API version for communication with the server.
        /// </summary>
        public string Version
        {
            get { return _versionHelper.NegotiatedVersion; }
        }

        public bool IsApiVersion(int major, int? minor, int? revision = null)
        {
            return _versionHelper.IsApiVersion(major, minor, revision);
        }

        public bool IsApiVersionSupported(int major, int? minor, int? revision)
        {
            return _versionHelper.IsApiVersionSupported(major, minor, revision);
        }

        private CloudXmlSerializableHttpMessageConverter _xmlSerializableHttpMessageConverter;

        /// <summary>
        /// Gets the XML (de)serializer for the CloudAPI types.
        /// </summary>
        /// <remarks>
        /// This one is a bit tricky - we are using types that implement IXmlSerializable to be able to serialize properties from different namespaces,
        /// usualy deriving from Schema.Base and delegating the 'bulk' XML serialization to an internal member (the schema object).
        /// Spring.Net however is not able to runtime-resolve the media type in this situation because the IXmlSerializable implementation
        /// hides any substructures, hence we need a specialized type converter that always reports media type 'application/xml'.
        /// </remarks>
        internal CloudXmlSerializableHttpMessageConverter XmlSerializableHttpMessageConverter
        {
            get
            {
                // CreateRestTemplate reads this property, so the converter exists before
                // negotiation. EstablishVersionAndLoginUri relies on that, since it uses the field
                // directly.
                if (_xmlSerializableHttpMessageConverter == null)
                {
                    _xmlSerializableHttpMessageConverter = CreateXmlSerializableHttpMessageConverter();
                }

                return _xmlSerializableHttpMessageConverter;
            }
        }

        private string EstablishVersionAndLoginUri()
        {
            // Negotiation must come first, because GetEffectiveApiVersion reads _versionHelper.
            _versionHelper = VersionHelper.Negotiate(this);

            _xmlSerializableHttpMessageConverter.SupportedMediaTypes = new MediaType[] { VersionConstants.GetAcceptHeader(GetEffectiveApiVersion()) };
            // A change to the global restriction updates the converter's media type. Every call
            // adds another handler to the shared static instance.
            _apiVersionRestriction.CompatibilityPreferenceChanged += (e) => 
                _xmlSerializableHttpMessageConverter.SupportedMediaTypes = new MediaType[] { VersionConstants.GetAcceptHeader(GetEffectiveApiVersion()) };

            return _versionHelper.LoginUrl;
        }

        public Session Connect(string serverUrl, string organization, string username, string password)
        {
            _serverUrl = serverUrl;
            // The template must exist before negotiation, which sends its requests through this
            // client.
            _restClient = CreateRestTemplate(serverUrl);

            // Versioning logic & login url extraction
            string loginUri = null;
            try
            {
                loginUri = EstablishVersionAndLoginUri();
            }
            catch (HttpClientErrorException e)
            {
                // An HTTP client error while negotiating is reported as server not found, with the
                // original exception kept as the inner one.
                throw new CloudException(string.Format(Strings.Views_CloudClient_Connect_CloudServerNotFound, serverUrl), null, e);
            }

            // The format is user@organization:password, Base64 of its UTF-8 bytes. For example,
            // "u", "o", "p" give "u@o:p" and then "dUBvOnA=".
            string base64EncodedCredentials = GetBase64Credentials(organization, username, password);
            HttpEntity requestEntity = new HttpEntity();
            requestEntity.Headers.Add("Authorization", "Basic " + base64EncodedCredentials);

            Session session = null;
            HttpResponseMessage<Schema.SessionType> response;
            try
            {
                response = _restClient.PostForMessage<Schema.SessionType>(loginUri, requestEntity);
            }
            catch (Exception e)
            {
                // A failed login leaves no usable template behind.
                _restClient = null;
                throw e.ConvertException(this);
            }

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The session key comes from the response header. The interceptor below adds it to
                // every later request on this template.
                _sessionKey = response.Headers[AUTHORIZATION_HEADER];

                _restClient.RequestInterceptors.Add(new AuthenticationRequestFactoryInterceptor(AUTHORIZATION_HEADER, _sessionKey));

                session = new Session(response.Body, this);
                _session = session;
                _isConnected = true;
            }
            else
            {
                // A non-OK status clears all connection state before throwing.
                _restClient = null;
                _sessionKey = null;
                _session = null;
                throw new CloudException(string.Format(Strings.Views_CloudClient_Connect_ConnectionFailed, _serverUrl, response.StatusCode, response.StatusDescription));
            }

            return session;
        }

        /// <summary>
        /// Reuses an existing session key. The key is checked by fetching the current session, and
        /// no credentials are sent.
        /// </summary>
        public Session Connect(string serverUrl, string sessionKey)
        {
            _serverUrl = serverUrl;
            _sessionKey = sessionKey;
            _restClient = CreateRestTemplate(serverUrl);


            // Versioning logic & login url extraction
            EstablishVersionAndLoginUri();

            // one-off interceptor
            _restClient.RequestInterceptors.Add(new AuthenticationRequestFactoryInterceptor(AUTHORIZATION_HEADER, sessionKey));

            Session session = null;
            try
            {
                session = (Session)GetView(new Uri(new Uri(_serverUrl), CURRENT_SESSION_URL));
            }
            catch (Exception e)
            {
                _restClient = null;
                _sessionKey = null;
                _session = null;
                throw e.ConvertException(this);
            }

            return session;
        }

        private RestTemplate CreateRestTemplate(string serverUri)
        {
            RestTemplate restClient = new RestTemplate(serverUri);

            // The request factory is replaced before interceptors are added, so the interceptors
            // apply to requests from this factory.
            restClient.RequestFactory = new ConfiguredHttpRequestFactory(new CustomWebClientHttpRequestFactory());

            restClient.RequestInterceptors.Add(new RequestInterceptor(this));

            // The stream converter goes first: the XML one claims every type, streams (the uploaded
            // files) too. The shared converter is registered, so media type updates on it affect this
            // template.
            restClient.MessageConverters.Add(new ContentStreamHttpMessageConverter());
            restClient.MessageConverters.Add(XmlSerializableHttpMessageConverter);

            return restClient;
        }

        /// <summary>
        /// Gets a view of a specific type at the specified URL.
        /// Can handle full URLs only, for a more flexible method use SchemaConvertable GetView(string).
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="href">The href of the view</param>
        /// <returns>the requested view</returns>
        public T GetView<T>(string href) where T : Resource
        {
            return (T)(object)GetView(href);
        }

        /// <summary>
        /// Get a view representing the content specified at a specific URL. The view can have any type.
        /// </summary>
        /// <param name="href">The URL of the view</param>
        /// <returns>A .NET REST view object</returns>
        public SchemaConvertable GetView(string href)
        {
            Uri hrefUri = null;
            // Only absolute http or https URLs are accepted. Relative, malformed and other-scheme
            // hrefs all end in CloudException.
            if (Uri.IsWellFormedUriString(href, UriKind.Absolute))
            {
                hrefUri = new Uri(href);
                if (hrefUri.Scheme != Uri.UriSchemeHttp && hrefUri.Scheme != Uri.UriSchemeHttps)
                {
                    // A wellformed uri that does not start with http or https scheme
                    hrefUri = null;
                }
            }

            if (hrefUri == null)
            {
                throw new CloudException(string.Format(Strings.Views_CloudClient_GetView_InvalidHref, href));
            }

            return GetView(hrefUri);
        }

        /// <summary>
        /// Gets a view of a specific type with the specified id.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="viewType">Type defining which view will be retrieved.</param>
        /// <returns>the requested view</returns>
        public SchemaConvertable GetView(string id, Type viewType)
        {
            // A null or empty id throws ArgumentNullException before any request is sent.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id");
            }

            Entity entity = GetViewEntityById(id);

            Link selfLink;
            // With a view type, the link is chosen by that type; with null, the entity's default
            // view link is used.
            if (viewType != null)
            {
                // Resolve the self url for the requested managedType from the referencedEntity
                selfLink = EntityUtils.ResolveLinkByViewType(entity, viewType);
            }
            else
            {
                // Backwards compatibility - find the default view
                selfLink = EntityUtils.ResolveLinkByCloudApiType(entity, null, true);
            }
            return GetView(new Uri(selfLink.Href));
        }

        public SchemaConvertable GetView(string id, CIViewLevel? viewLevel, bool exactViewLevelOnly = true)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id");
            }
            Entity entity = GetViewEntityById(id);

            // When exactViewLevelOnly is true, only a link of exactly viewLevel is accepted.
            Uri uri = new Uri(EntityUtils.ResolveLinkByCloudApiType(entity, viewLevel, exactViewLevelOnly).Href);

            return GetView(uri);
        }

        /// <summary>
        /// Gets a view using a full href
        /// </summary>
        /// <param name="href">A URI to the requested view.</param>
        /// <returns>the requested view</returns>
        private SchemaConvertable GetView(Uri href)
        {
            SchemaConvertable entity;
            object schemaView;
            try
            {
                // The target type is object, so the converter picks the concrete schema type from
                // the response.
                schemaView = RestClient.GetForObject<object>(href);
            }
            catch (Exception e)
            {
                throw e.ConvertException(this);
            }
            entity = SchemaConvertable.ConvertFromSchemaObject<SchemaConvertable>(schemaView, this);
            IOriginalHref hrefHolder = entity as IOriginalHref;
            if (hrefHolder != null)
            {
                // Records the URL actually requested, for views that want to keep it.
                hrefHolder.OriginalHref = href.AbsoluteUri;
            }
            return entity;
        }

        /// <summary>
        /// Gets a (partial REST) view representing an Entity
        /// </summary>
        /// <param name="id">The cloud id of the entity.</param>
        /// <returns>A .NET REST view object</returns>
        private Entity GetViewEntityById(string id)
        {
            // Ids are resolved through the server entity lookup, and then the entity's links are
            // followed.
            CloudServer referencedEntity = new CloudServer(_serverUrl, this);

            Entity entity;
            try
            {
                entity = referencedEntity.GetEntity(id);

            }
            catch (Exception e)
            {
                throw e.ConvertException(this);
            }

            // If response is coming from a non-cloud server it is possible to receive an HttpStatus of OK and a null entity (the XML unmarshalling returns null)
            if (entity == null)
            {
                throw new EntityNotFoundException(id, null);
            }

            return entity;
        }

        public void Disconnect()
        {
            // Does nothing unless a credential login succeeded. Connect with a session key never
            // sets _isConnected.
            if (_isConnected)
            {
                _restClient.Delete(CURRENT_SESSION_URL);
                _isConnected = false;
            }
        }

        private static string GetBase64Credentials(string organization, string username, string password)
        {
            string userCredentials = string.Format("{0}@{1}:{2}", username, organization, password);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(userCredentials));
        }

        /// <summary>
        /// Gets the API version that should be used for XmlSerializableHttpMessageConverter - 
        /// if API version restriction is specified, that is the version, otherwise use the negotiated one
        /// </summary>
        internal string GetEffectiveApiVersion()
        {
            // The precedence is: thread restriction, then global restriction, then the highest
            // version the server supports.
            return GetEffectiveApiVersionRestriction() ?? _versionHelper.HighestSupportedVersion;
        }

        /// <summary>
        /// Initializes the XML (de)serializer for the CloudAPI types.
        /// </summary>
        private CloudXmlSerializableHttpMessageConverter CreateXmlSerializableHttpMessageConverter()
        {
            // Effective supported media type is set later as requested due to one-time per session version-compatibility-dependence
            return new CloudXmlSerializableHttpMessageConverter(Util.DataHelper.Instance, new MediaType[] { VersionConstants.GetAcceptHeader(VersionConstants.API_VERSION_1_5) });
        }

        public static string GetEffectiveApiVersionRestriction()
        {
            // Takes the thread restriction first and then the global
            if (ApiVersionRestrictionInternal != null && ApiVersionRestrictionInternal.IsCompatibilitySpecified)
            {
                return ApiVersionRestrictionInternal.CurrentCompatibilityTargetApi;
            }
            return ApiVersionRestriction.CurrentCompatibilityTargetApi;
        }
    }
}
