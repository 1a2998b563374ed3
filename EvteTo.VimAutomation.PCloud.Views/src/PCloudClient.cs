using Spring.Http;
using Spring.Http.Client;
using Spring.Http.Client.Interceptor;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using EvteTo.VimAutomation.Cloud.Shared;
using EvteTo.VimAutomation.PCloud.Schema;
using EvteTo.VimAutomation.PCloud.Views.Resources;
using EvteTo.VimAutomation.PCloud.Views.Util;
using EvteTo.VimAutomation.Sdk.Util10;
using Cloud_Util_Common = EvteTo.VimAutomation.Cloud.Util10.CommonUtil;

namespace EvteTo.VimAutomation.PCloud.Views
{
   /// <summary>
   /// This is the main class through which the consumer performs actions against vCloud. The class has several methods for getting top level Views and for connecting to the vCloud service.
   /// </summary>
   public class PCloudClient
   {
      #region Private fields

      private PCloudXmlSerializableHttpMessageConverter _xmlSerializableHttpMessageConverter;

      /// <summary>
      /// The name of the HTTP header to use for authentication for subscription based requests
      /// </summary>
      internal const string AUTHORIZATION_HEADER_SUBSCRIPTION = "x-vchs-authorization";

      /// <summary>
      /// The name of the HTTP header to use for authentication for on demand based requests
      /// </summary>
      internal const string AUTHORIZATION_HEADER_ONDEMAND = "vchs-authorization";

      /// <summary>
      /// The API version, used to specify the versions of 1) API calls and 2) the schema elements
      /// </summary>
      internal const string VLOUD_AIR_SUBSCRIPTION_API_VERSION = "5.6";
        /// <summary>
        /// The API version, used to specify the versions of 1) API calls and 2) the schema elements
        /// </summary>
        internal const string VLOUD_AIR_ONDEMAND_API_VERSION = "5.7";

        #endregion

        #region Properties
        internal string UserName { get; set; }

        internal SecureString Password { get; set; }

        internal string ServerUrl { get; set; }

        internal bool OnDemand { get; set; }

        public RestTemplate RestClient { get; private set; }

        public bool IsConnected { get; private set; }

        public string SessionKey { get; private set; }

        internal PCloudXmlSerializableHttpMessageConverter XmlSerializableHttpMessageConverter
        {
            // The converter is created lazily, so every template built by this client shares one
            // instance.
            get { return _xmlSerializableHttpMessageConverter ?? (_xmlSerializableHttpMessageConverter = new PCloudXmlSerializableHttpMessageConverter()); }
        }
        #endregion

        #region Public methods
        /// <summary>
        ///  Connect to a subsciption based Virtual Private Cloud OnDemand service at the given URL
        /// </summary>
        /// <param name="serverUrl">Uri where the subscription service can be found</param>
        /// <param name="username">Username to authenticate with</param>
        /// <param name="password">Password to authenticate with</param>
        /// <exception cref="PCloudException"> PCloudException thrown if the authentication fails </exception>
        public void Connect(string serverUrl, string username, string password)
        {
            Connect(serverUrl, username, password, false);
        }

      /// <summary>
      /// Re-connect based on the current credentials and connection type.
      /// </summary>
      /// <exception cref="PCloudException">
      /// PCloudException thrown if the authentication fails
      /// </exception>
      public void ReConnect()
      {
         if (!IsConnected)
         {
            // Reconnecting needs credentials stored by an earlier successful Connect, so it is
            // refused until one has happened.
            throw new PCloudException(Resources.Strings.Views_PCloudClient_ReConnect_NotConnected);
         }

         // Sends the stored password as plain text again; this runs a full Connect that replaces
         // RestClient and SessionKey.
         Connect(ServerUrl, UserName, Password.ConvertSecureStringToString(), OnDemand);
      }

        /// <summary>
        /// Connect to a subsciption based Virtual Private Cloud OnDemand service at the given URL
        /// </summary>
        /// <param name="serverUrl">Uri where the subscription service can be found</param>
        /// <param name="username">Username to authenticate with</param>
        /// <param name="password">Password to authenticate with</param>
        /// <param name="onDemand">Indicate whether a subscription (False) or OnDemand (True) connection should be created.</param>
        /// <exception cref="PCloudException"> PCloudException thrown if the authentication fails </exception>
        /// <exception cref="WebException">Service not available.</exception>
        public void Connect(string serverUrl, string username, string password, bool onDemand)
        {
            // The template is replaced before login. Every failure path below sets it back to
            // null, so a failed Connect leaves the client with no RestClient.
            RestClient = CreateRestTemplate(serverUrl, onDemand);

            string sessionUri;
            string authorizationHeader;
            if (onDemand)
            {
                // Subscription and on-demand logins use different paths and token headers. The
                // header read after login must match the path used.
                sessionUri = "api/iam/login";
                authorizationHeader = AUTHORIZATION_HEADER_ONDEMAND;
            }
            else
            {
                sessionUri = "api/vchs/sessions";
                authorizationHeader = AUTHORIZATION_HEADER_SUBSCRIPTION;
            }
            // Create Basic authentication header
            String base64Credentials = GetBase64Credentials(username, password);

            // Post the login request
            var httpEntity = new HttpEntity();
            httpEntity.Headers.Add("Authorization", "Basic " + base64Credentials);
            HttpResponseMessage responseMessage;
            try
            {
                responseMessage = RestClient.PostForMessage(sessionUri, httpEntity);
            }
            catch (System.Exception ex)
            {
                RestClient = null;
                IsConnected = false;
                // A 404 from that host gets an added hint about the connection mode. Every other
                // failure is rethrown unchanged.
                if (serverUrl.Contains("vca.evteto.com") && ex.Message.Contains("404"))
                {
                    throw new PCloudException(ex.Message + Resources.Strings.Views_PCloudClient_Connect_VCASwitchMayBeMissing, ex);
                }

                throw;
            }

            // Only 201 Created counts as a successful login. Any other status, including 200,
            // clears the session and throws.
            if (responseMessage.StatusCode == HttpStatusCode.Created)
            {
                SessionKey = responseMessage.Headers[authorizationHeader];
                if(onDemand)
                {
                    // On-demand requests carry the token as a Bearer Authorization header, while
                    // subscription requests send it raw in its own header.
                    RestClient.RequestInterceptors.Add(new AuthenticationRequestFactoryInterceptor("Authorization", "Bearer " + SessionKey));
                }
                else
                {
                    RestClient.RequestInterceptors.Add(new AuthenticationRequestFactoryInterceptor(AUTHORIZATION_HEADER_SUBSCRIPTION, SessionKey));
                }
                // Credentials are stored only after success, so ReConnect always replays the last
                // login that worked.
                IsConnected = true;
                UserName = username;
                Password = password.ConvertStringToSecureString();
                ServerUrl = serverUrl;
                OnDemand = onDemand;
            }
            else
            {
                RestClient = null;
                IsConnected = false;
                SessionKey = null;
                throw new PCloudException(String.Format(Resources.Strings.Views_PCloudClient_Connect_ConnectionFailed, responseMessage.StatusCode, responseMessage.StatusDescription));
            }
        }

        /// <summary>
        /// Prolongs the session for both On-Demand and Subscription services.
        /// </summary>
        /// <exception cref="WebException">Service is not available.</exception>
        /// <exception cref="SecurityException">The caller does not have the required permissions.</exception>
        /// <exception cref="PCloudException">Failed to keep the session alive.</exception>
        public void KeepSessionAlive()
        {
            // The same subscription session path is used in on-demand mode too. Anything but 200
            // throws. A null RestClient, from never connecting or a failed Connect, throws before
            // any request.
            var responseMessage = RestClient.GetForMessage<SessionType>("api/vchs/session");

            if (responseMessage.StatusCode != HttpStatusCode.OK)
            {
                throw new PCloudException(String.Format(Resources.Strings.Views_PCloudClient_Connect_ConnectionFailed, responseMessage.StatusCode, responseMessage.StatusDescription));
            }
        }

        #endregion

        #region Internal methods
        /// <summary>
        /// Converts the specified username and password to basic auth header value
        /// </summary>
        /// <param name="username">
        /// Username
        /// </param>
        /// <param name="password">
        /// Password
        /// </param>
        /// <returns>
        /// Base 64 representation
        /// </returns>
        internal static string GetBase64Credentials(string username, string password)
        {
            // The string is "user:password" encoded as UTF-8, then Base64. For example, "a:b"
            // becomes "YTpi".
            string base64Credentials = string.Format("{0}:{1}", username, password);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(base64Credentials));
        }
        #endregion

        #region Private methods

        /// <summary>
        ///  Created the ReastTemplate that will be used to consume the provided rest services
        /// </summary>
        /// <returns> The ReastTemplate </returns>
        private RestTemplate CreateRestTemplate(string serverUri, bool onDemand)
        {
            // Create the rest template
            RestTemplate client = new RestTemplate(serverUri);
            var httpRequestFactory = new CustomWebClientHttpRequestFactory();
            // Redirects are followed here. The Instance template does not set this.
            httpRequestFactory.AllowAutoRedirect = true;
            client.RequestFactory = new ConfiguredHttpRequestFactory(httpRequestFactory);

            // Add the vchs apiVersion interceptor
            if (onDemand)
            {
                // The interceptor adds the Accept version header to every request: "5.7" for
                // on-demand and "5.6" for subscription.
                client.RequestInterceptors.Add(new RequestInterceptor(VLOUD_AIR_ONDEMAND_API_VERSION));
            }
            else
            {
                client.RequestInterceptors.Add(new RequestInterceptor(VLOUD_AIR_SUBSCRIPTION_API_VERSION));
            }

            // Add our overriden message converter that can properly serialize requests with unusual element naming
            client.MessageConverters.Add(XmlSerializableHttpMessageConverter);

            // Added last, after the version interceptor. Its behaviour on redirects is not shown
            // here.
            client.RequestInterceptors.Add(new RedirectionHandlerRequestSyncInterceptor(client));
            return client;
        }

        public void Disconnect()
        {
            if (IsConnected)
            {
                // The session is deleted on the server before the flag is cleared. If Delete
                // throws, IsConnected stays true. RestClient and SessionKey are kept afterwards.
                RestClient.Delete("api/vchs/session");
                IsConnected = false;
            }
        }

        public IEnumerable<Service> GetPCloudServices()
        {
          // Lazy: the request runs only when enumeration starts. A null or empty service list
          // yields nothing.
          var serviceList = RestClient.GetForObject<ServiceListType>("api/vchs/services");

          if (Cloud_Util_Common.HasValue(serviceList.Service))
          {
            foreach (var service in serviceList.Service)
            {
              yield return new Service(service, this);
            }
          }
        }

        public IEnumerable<Datacenter> GetDatacenters(IEnumerable<Service> services)
        {
            if (Cloud_Util_Common.HasValue(services))
            {
                foreach (var service in services)
                {
                    // Each service href is fetched as a compute resource, one request per service.
                    // A null VdcRef list throws.
                    var vdcRef = RestClient.GetForObject<ComputeType>(service.Href);
                    foreach (var vdc in vdcRef.VdcRef)
                    {
                        yield return new Datacenter(vdc, this);
                    }
                }
            }
        }

        public IEnumerable<Instance> GetComputeInstaces()
        {
            var instanceList = RestClient.GetForObject<InstanceListType>("api/sc/instances");
            var planList = RestClient.GetForObject<PlanListType>("api/sc/plans");

            // If either list is null or empty, nothing is yielded, even when instances exist.
            if (Cloud_Util_Common.HasValue(planList.plans) && Cloud_Util_Common.HasValue(instanceList.instances))
            {
                foreach (InstanceType instance in instanceList.instances)
                {
                    // Array.Find returns null when no plan matches the instance's planId, and
                    // such instances are skipped. Only instances whose plan matches that
                    // service name are yielded.
                    PlanType matchingPlan = Array.Find<PlanType>(planList.plans, plan => plan.id == instance.planId);
                    if (matchingPlan != null && matchingPlan.serviceName == "com.evteto.vchs.compute")
                    {
                        yield return new Instance(instance, this);
                    }
                }
            }
        }

        /// <summary>
        /// Gets all available service groups.
        /// </summary>
        /// <returns>Enumerable of service groups</returns>
        public IEnumerable<ServiceGroup> GetServiceGroups()
        {
            var serviceGroups = RestClient.GetForObject<ServiceGroupsType>("api/billing/service-groups");
            // A null ServiceGroupList throws on enumeration, because there is no HasValue guard
            // here.
            foreach (var serviceGroup in serviceGroups.ServiceGroupList)
            {
                yield return new ServiceGroup(serviceGroup);
            }
        }

        #endregion

        #region Nested types
        /// <summary>
        /// Used by the rest client to inject the vchs-version header
        /// </summary>
        private class RequestInterceptor : IClientHttpRequestBeforeInterceptor
        {
            private readonly string _apiVersion;

            /// <summary>
            /// Initializes a new instance of the <see cref="RequestInterceptor"/> class.
            /// </summary>
            /// <param name="apiVersion">The API version.</param>
            public RequestInterceptor(string apiVersion)
            {
                _apiVersion = apiVersion;
            }

            public void BeforeExecute(IClientHttpRequestContext request)
            {
                // Any Accept header already set is removed, so the versioned XML type is the only
                // one sent.
                request.Headers.Remove("Accept");
                request.Headers.Accept = new[] {
                    new MediaType("application", "xml", new Dictionary<string, string>{
                        {"version", _apiVersion}
                    })
                };
            }
        }
        #endregion
    }
}
