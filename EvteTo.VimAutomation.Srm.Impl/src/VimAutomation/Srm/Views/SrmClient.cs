namespace EvteTo.VimAutomation.Srm.Views
{
   using System;
   using System.Net;

   /// <summary>
   /// Client of the SRM public API at one address: the service URI
   /// (protocol://host:port + API path), the cookies that carry the session and the API version
   /// the server reports.
   /// </summary>
   public class SrmClient
   {
      /// <summary>
      /// Type and value of the managed object reference of the API's service instance.
      /// </summary>
      internal const string ServiceInstanceMoType = "SrmServiceInstance";

      private readonly SrmBinding _binding;
      private Uri _serviceUri;
      private Version _apiVersion;

      /// <summary>
      /// Creates a client for the API at protocol://hostName:port followed by apiUrlPath. No call
      /// is made until <see cref="InitializeApiVersionForServerCalls"/>.
      /// </summary>
      /// <param name="hostName">Host name or IP address of the SRM server.</param>
      /// <param name="port">Port of the SRM API.</param>
      /// <param name="protocol">URI scheme, typically "https".</param>
      /// <param name="cookieContainer">Cookies to send; null starts with an empty container.</param>
      /// <param name="apiUrlPath">Path of the API endpoint, for example "/dr".</param>
      /// <param name="timeoutMs">Time limit of each call in milliseconds.</param>
      public SrmClient(string hostName, int port, string protocol, CookieContainer cookieContainer, string apiUrlPath,
                       int timeoutMs)
      {
         _binding = new SrmBinding
                    {
                       Timeout = timeoutMs,
                       CookieContainer = cookieContainer ?? new CookieContainer()
                    };
         ServiceUri = new UriBuilder(protocol, hostName, port, apiUrlPath).Uri;
      }

      /// <summary>
      /// The API endpoint every call goes to.
      /// </summary>
      public Uri ServiceUri
      {
         get { return _serviceUri; }
         set
         {
            _serviceUri = value;
            _binding.Url = value.ToString();
         }
      }

      /// <summary>
      /// The cookies sent with each call and filled from each reply, among them the session cookie.
      /// </summary>
      public CookieContainer CookieContainer
      {
         get { return _binding.CookieContainer; }
         set { _binding.CookieContainer = value; }
      }

      public string HostName
      {
         get { return _serviceUri.Host; }
      }

      public int Port
      {
         get { return _serviceUri.Port; }
      }

      /// <summary>
      /// The API version the server reported; null before
      /// <see cref="InitializeApiVersionForServerCalls"/>.
      /// </summary>
      public Version ApiVersion
      {
         get { return _apiVersion; }
      }

      /// <summary>
      /// What the server reported about itself at the last <see cref="RetrieveContent"/>.
      /// </summary>
      public SrmAboutInfo About { get; private set; }

      internal SrmBinding Binding
      {
         get { return _binding; }
      }

      /// <summary>
      /// Reads the service content and keeps the API version it reports, so later calls know which
      /// API the server speaks. Throws when the server does not answer at <see cref="ServiceUri"/>.
      /// </summary>
      public void InitializeApiVersionForServerCalls()
      {
         var content = RetrieveContent();
         if (content == null || content.about == null || string.IsNullOrEmpty(content.about.apiVersion))
         {
            throw new InvalidOperationException(
               string.Format("The server at '{0}' did not report an SRM API version.", ServiceUri));
         }
         _apiVersion = new Version(content.about.apiVersion);
      }

      /// <summary>
      /// Reads the content of the API's service instance.
      /// </summary>
      public SrmServiceInstanceContent RetrieveContent()
      {
         var content = _binding.RetrieveContent(ServiceInstanceMoRef);
         if (content != null)
         {
            About = content.about;
         }
         return content;
      }

      /// <summary>
      /// The view of the API's service instance, through which the session is opened and closed.
      /// </summary>
      public SrmServiceInstance GetSrmServiceInstance()
      {
         return new SrmServiceInstance(this, ServiceInstanceMoRef);
      }

      /// <summary>
      /// The value of the session cookie <c>evteto_soap_session</c> sent to <see cref="ServiceUri"/>;
      /// null while there is no session.
      /// </summary>
      public string SessionSecret
      {
         get
         {
            if (CookieContainer == null)
            {
               return null;
            }
            var cookie = CookieContainer.GetCookies(ServiceUri)["evteto_soap_session"];
            return cookie == null ? null : cookie.Value;
         }
      }

      private static ManagedObjectReference ServiceInstanceMoRef
      {
         get
         {
            return new ManagedObjectReference { type = ServiceInstanceMoType, Value = ServiceInstanceMoType };
         }
      }
   }

   /// <summary>
   /// View of the service instance of the SRM public API.
   /// </summary>
   public class SrmServiceInstance
   {
      private readonly SrmClient _client;

      public SrmServiceInstance(SrmClient client, ManagedObjectReference moRef)
      {
         _client = client;
         MoRef = moRef;
      }

      public ManagedObjectReference MoRef { get; private set; }

      public SrmClient Client
      {
         get { return _client; }
      }

      /// <summary>
      /// Opens a session at the local site with a user account of that site; locale (optional)
      /// chooses the language of the server's messages.
      /// </summary>
      public void LoginLocale(string username, string password, string locale)
      {
         _client.Binding.SrmLoginLocale(MoRef, username, password, locale);
      }

      /// <summary>
      /// Opens a session at both sites of the pair: the local one with username/password, the
      /// remote one with remoteUsername/remotePassword.
      /// </summary>
      public void SrmLoginSites(string username, string password, string remoteUsername, string remotePassword,
                                string locale)
      {
         _client.Binding.SrmLoginSites(MoRef, username, password, remoteUsername, remotePassword, locale);
      }

      /// <summary>
      /// Ends the session.
      /// </summary>
      public void LogoutLocale()
      {
         _client.Binding.SrmLogoutLocale(MoRef);
      }
   }
}
