/*
 * Keeps a session open with the tagging inventory service of a connected VimClient and forwards
 * tag and category operations to it. The InventoryServiceInfo property lazily finds the service's
 * URI, key, thumbprint and trusted certificates. These come from the server's service directory,
 * and on API 6.0 or later the URI and trust list are taken from the lookup service instead.
 * Connect checks tagging support and logs in with a session ticket from the main server. It then
 * puts the session cookie on the WCF channel and subscribes to connection-closed events, so
 * Disconnect runs when the owning connection drops. Every public operation goes through
 * InvokeServerMethod, which connects on demand, turns failures into typed ViError exceptions and
 * retries once after a fresh login when the session is rejected.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using EvteTo.Binding.Ls2;
using EvteTo.Binding.Wcf;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   /// <summary>
   /// Holds state for one client: the connection flag, the service info resolved once and kept, and
   /// a single WCF client. Across reconnects that client is reused, and only its endpoint address
   /// and cookie container are reset.
   /// </summary>
   internal class InventoryServiceProxy
   {
      #region Constants

      /// <summary>
      /// Type and value pairs for the well-known managed objects of the service; the tag manager
      /// pair is the target of category creation and of tag attach and detach.
      /// </summary>
      private const string IS_MOREF_TYPE = "InventoryService";
      private const string IS_MOREF_VALUE = "service";

      private const string IS_SESSION_MANAGER_MOREF_TYPE = "InventoryServiceSessionManager";
      private const string IS_SESSION_MANAGER_MOREF_VALUE = "sessionManager";

      private const string IS_TAG_MANAGER_MOREF_TYPE = "InventoryServiceTagManager";
      private const string IS_TAG_MANAGER_MOREF_VALUE = "tagManager";
      #endregion

      #region ManagedObjectReferences for the InventoryService

      // ManagedObjectReference for the root Inventory Service object
      private readonly InventoryService_55.ManagedObjectReference _rootMoRef;

      // ManagedObjectReference for the Inventory Service session manager
      private readonly InventoryService_55.ManagedObjectReference _sessionManagerMoRef;

      // ManagedObjectReference for the Inventory Service tag manager
      private readonly InventoryService_55.ManagedObjectReference _tagManagerMoRef;

      #endregion

      #region Fields

      /// <summary>
      /// Name of the advanced setting that GetVimApiUri reads to learn which host the server
      /// reports for its API.
      /// </summary>
      private const string ADVANCED_SETTING_VIM_API_URL = "VirtualCenter.VimApiUrl";

      // VimClient instance
      private readonly VimClient _client;

      // the IS dataservice client
      private InventoryService_55.DataservicePortTypeClient _inventoryServiceClient;

      // The InventoryService info
      private InventoryServiceInfo _inventoryServiceInfo;

      // Status of the connection
      private bool _isConnected = false;

      #endregion

      /// <summary>
      /// Only builds the fixed managed object references; nothing touches the network until Connect
      /// runs or InventoryServiceInfo is first read.
      /// </summary>
      private InventoryServiceProxy(VimClient client)
      {
         _client = client;
         _rootMoRef = new InventoryService_55.ManagedObjectReference() { type = IS_MOREF_TYPE, Value = IS_MOREF_VALUE };
         _sessionManagerMoRef = new InventoryService_55.ManagedObjectReference() { type = IS_SESSION_MANAGER_MOREF_TYPE, Value = IS_SESSION_MANAGER_MOREF_VALUE };
         _tagManagerMoRef = new InventoryService_55.ManagedObjectReference() { type = IS_TAG_MANAGER_MOREF_TYPE, Value = IS_TAG_MANAGER_MOREF_VALUE };
      }

      /// <summary>
      /// Creates an instance of the <c>InventoryServiceProxy</c> class and optionally
      /// connects to the IS
      /// </summary>
      /// <param name="client">The <c>VimClient</c> instance</param>
      /// <param name="startConnected">Optionally connect after initialization</param>
      /// <returns>An instance of the <c>InventoryServiceProxy</c> component</returns>
      public static InventoryServiceProxy CreateInstance(VimClient client, bool startConnected)
      {
         var isWrapper = new InventoryServiceProxy(client);

         // With startConnected false, the first public operation connects instead, through
         // InvokeServerMethod.
         if (startConnected)
         {
            isWrapper.Connect();
         }
         return isWrapper;
      }

      /// <summary>
      /// Gets the InventoryService information
      /// </summary>
      public InventoryServiceInfo InventoryServiceInfo
      {
         get
         {
            // Resolved on first access only. If resolution throws, the field stays null and the
            // next access tries again. TryLoginWithVcTicket may later rewrite serviceUri on this
            // cached object, and every later request then uses the new host.
            if (_inventoryServiceInfo == null)
            {
               _inventoryServiceInfo = GetInventoryServiceInfo();
            }
            return _inventoryServiceInfo;
         }
      }

      #region Connection

      /// <summary>Connects to the InventoryService</summary> 
      /// <exception cref="VimException.ViError">
      /// An error is thrown if this method has failed
      /// </exception>      
      private void Connect(bool useSso = false)
      {
         // Repeated calls do nothing once connected. The flag is set only after login succeeds, so
         // a failed login leaves the proxy disconnected and not subscribed to the close event.
         if (!_isConnected)
         {
            SharedParameterHelper.TryValidateServerSupportsTagging(_client);
            ConnectToIS(useSso);
            _isConnected = true;
            // The handler is removed again in Disconnect's finally block, so each successful
            // Connect pairs with one unsubscribe.
            CoreServiceFactory.CoreService.ConnectionService.ConnectionClosed += OnVimServiceConnectionClosed;
         }
      }

      /// <summary>Connects to the InventoryService</summary> 
      /// <exception cref="VimException.ViError">
      /// An error is thrown if this method has failed
      /// </exception>      
      private void ConnectToIS(bool useSso = false)
      {
         try
         {
            TryLoginWithVcTicket();
         }
         catch (Exception ex)
         {
            // Every login failure, whether a fault, an HTTP error or a discovery error, is
            // rethrown as one ViError that carries the service URI and the original message.
            throw CreateConnectInventoryServiceExceptionWrapper(ex);
         }
      }

      private void TryLoginWithVcTicket()
      {
         // Also clears the channel's cookies, so a session cookie from an earlier login is never
         // sent with the new one.
         InitInventoryServiceClient();

         try
         {
            LoginWithVcTicket();
         }
         catch (Exception)
         {
            // The registered service host can differ from the name the user connected with. This
            // rewrites the host when the server's API URL confirms they are the same machine. When
            // nothing changes, the original login exception is rethrown as is.
            var newEndpointUri = GetAdjustedServiceEndpointUri(InventoryServiceInfo.serviceUri);
            if (newEndpointUri == InventoryServiceInfo.serviceUri)
            {
               throw;
            }
            // Writes into the cached info, so the retried login, later XQuery calls and logout all
            // go to the adjusted host.
            InventoryServiceInfo.serviceUri = newEndpointUri;
            InitInventoryServiceClient();
            LoginWithVcTicket();
         }

      }

      private void LoginWithVcTicket()
      {
         var vimClient = _client.ConnectivityService.ViNetClient;
         _client.ConnectivityService.GetInternalVimService50(out var internalvimPortTypeClient, out var serviceInstanceContent);
         // The session manager reference comes from the main client's ServiceContent and is copied
         // into the internal API's reference type, because the ticket call needs that type.
         var sessionManager = new EvteTo.Vim.SessionManager(vimClient, vimClient.ServiceContent.SessionManager);
         var sessionManagerMoRef = new InternalVimApi_50.ManagedObjectReference
         {
            @type = sessionManager.MoRef.Type,
            Value = sessionManager.MoRef.Value
         };

         string ticket;
         try
         {
            // Asks the main server for a ticket scoped to the inventory service key. On API 6.0
            // and later the key still comes from the service directory, because
            // GetInventoryServiceInfo does not overwrite serviceKey.
            ticket = internalvimPortTypeClient.AcquireSessionTicket(new InternalVimApi_50.AcquireSessionTicketRequest
            {
               AcquireSessionTicket = new InternalVimApi_50.AcquireSessionTicketRequestType
               {
                  _this = sessionManagerMoRef,
                  serviceKey = InventoryServiceInfo.serviceKey
               }
            })?.AcquireSessionTicketResponse?.returnval;
         }
         catch (FaultException ex)
         {
            // SOAP faults from the ticket call are converted by the client's error service under
            // this message key instead of being passed on raw.
            throw _client.ErrorService.HandleInternalVim50FaultException(ex, "ViCore_InventoryServiceProxy_LoginWithVcTicket_AcquireSessionTicketFailed");
         }

         var request = InventoryServiceEndpointHelper.CreateLoginByTicketWebRequest(
             InventoryServiceInfo.serviceUri.ToString(),
             ticket);

         // A fresh container captures the session cookie that the login response sets.
         var cookieContainer = new CookieContainer();
         using (var httpClient = HttpClientUtil.CreateHttpClientWithCookieContainer(GetCertValidationHandler(request.RequestUri), cookieContainer))
         {
            var response = httpClient.SendAsync(request).GetAwaiter().GetResult();
            // Checked before EnsureSuccessStatusCode, so a 401 surfaces as NotAuthenticated rather
            // than as a generic HTTP request exception.
            EnsureAuthenticated(response);
            response.EnsureSuccessStatusCode();
            // The container goes onto the WCF channel only when the server sent a cookie.
            // Otherwise the channel keeps the null container set by InitInventoryServiceClient.
            if (response.Headers.TryGetValues("Set-Cookie", out var _))
            {
               _inventoryServiceClient.InnerChannel.SetCookieContainer(cookieContainer);
            }
         }
      }

      /// <summary>
      /// The ConnectionClosed event comes from the core connection service and reports any
      /// connection, so only the one matching this client's id triggers a disconnect.
      /// </summary>
      private void OnVimServiceConnectionClosed(VIConnection connection)
      {
         //close this IS connection when user VC connection is dropped
         if (connection.Id != _client.ConnectionId)
         {
            return;
         }
         try
         {
            Disconnect();
         }
         catch (Exception e)
         {
            // The handler runs inside the event, so disconnect failures are not thrown. They are
            // reported through the error service as a warning.
            VimException exception = ExceptionHelper.CreateClientSideException(
                "ViCore_TaggingServiceImpl_OnVimServiceConnectionClosed_DisconnectError",
                ErrorCategory.InvalidOperation,
                null,
                e,
                typeof(VimException),
                ResourceHelper.ResourceService,
                _client.ConnectionId);
            exception.Severity = VimExceptionSeverity.Warning;
            CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
         }
      }

      /// <summary>
      /// Performs a disconnect from the Inventory Service
      /// </summary>
      /// <exception cref="VimException.ViError">
      /// If this method fails for any reason an exception 
      /// with the reason for the failure will be thrown
      ///</exception>
      private void Disconnect()
      {
         // Does nothing when not connected, so a second close notification or call is harmless.
         if (_isConnected)
         {
            try
            {
               // Logout sends the session cookie currently held by the WCF channel.
               var logoutRequest = InventoryServiceEndpointHelper.CreateLogoutWebRequest(
                  InventoryServiceInfo.serviceUri.ToString());
               using (var httpClient = HttpClientUtil.CreateHttpClientWithCookieContainer(
                   GetCertValidationHandler(logoutRequest.RequestUri),
                   _inventoryServiceClient.InnerChannel.GetCookieContainer()))
               {
                  var response = httpClient.SendAsync(logoutRequest).GetAwaiter().GetResult();
                  // A 401 here means the session is already gone, so it is accepted as a completed
                  // logout; any other failure status throws.
                  if (response.StatusCode != HttpStatusCode.Unauthorized)
                  {
                     response.EnsureSuccessStatusCode();
                  }
               }
            }
            finally
            {
               // Runs even when logout fails. Cookies, flag and subscription are reset first, and
               // then the logout exception still propagates to the caller.
               CleanupISClientState();
               _isConnected = false;
               CoreServiceFactory.CoreService.ConnectionService.ConnectionClosed -= OnVimServiceConnectionClosed;
            }
         }
      }

      /// <summary>
      /// Initializes the inventory service structure for login
      /// </summary>
      private void InitInventoryServiceClient()
      {
         // Built from the current service URI on every call, so a host rewritten by the login
         // fallback is picked up here.
         var endpoint = new Uri(
             InventoryServiceEndpointHelper.AppendApiEndpointPath(
                 InventoryServiceInfo.serviceUri.ToString()));

         if (_inventoryServiceClient == null)
         {
            // Item1 is the flag that ignores certificate errors and Item2 is the validation
            // handler. Both are derived from the handler GetCertValidationHandler picks for this
            // endpoint.
            var validationSettings = HttpClientUtil.GetWcfCertificateValidationSettings(
                endpoint,
                GetCertValidationHandler(endpoint));

            var clientFactory = new ClientFactory
            {
               Url = endpoint.OriginalString,
               UseSystemProxy = SettingsManager.WebRequestDefaultProxyPolicy == ProxyPolicy.UseSystemProxy,
               IgnoreServerCertificateErrors = validationSettings.Item1,
               CertificateValidationHandler = validationSettings.Item2
            };

            _inventoryServiceClient =
                clientFactory.CreateClient<InventoryService_55.DataservicePortTypeClient, InventoryService_55.DataservicePortType>(
                    (b, e) => new InventoryService_55.DataservicePortTypeClient(b, e));
         }
         else
         {
            // An existing client is kept and only pointed at the new address. Its certificate
            // settings stay as they were when the client was first created.
            _inventoryServiceClient.Endpoint.Address = new EndpointAddress(endpoint);
         }

         // Leaves the channel without cookies, so the next request is unauthenticated until
         // LoginWithVcTicket attaches a new container.
         CleanupISClientState();
      }

      private void CleanupISClientState()
      {
         _inventoryServiceClient.InnerChannel.SetCookieContainer(null);
      }

      private Uri GetAdjustedServiceEndpointUri(Uri serviceUri)
      {
         var adjustedUri = serviceUri;

         // UriBuilder parses the configured server string, so a bare host name and a full URL both
         // yield just the host part.
         var vCenterHostName = new UriBuilder(_client.Config.Server).Host;
         if (vCenterHostName != serviceUri.Host)
         {
            Uri vimApiUri = null;
            // Failures in reading the setting are swallowed, because it only decides whether the
            // fallback rewrite applies.
            try
            {
               vimApiUri = GetVimApiUri();
            }
            catch
            {
               // ignore
            }

            if (vimApiUri != null &&
               (vimApiUri.Host.Equals(serviceUri.Host)))
            {
               adjustedUri = new UriBuilder(serviceUri) { Host = vCenterHostName }.Uri;
            }
         }
         return adjustedUri;
      }

      private Uri GetVimApiUri()
      {
         Uri vimApiUri = null;
         // The setting is only queried for VirtualCenter API types; other API types get null,
         // which stops the host rewrite.
         if (_client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter)
         {
            VIServerInterop server = ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_client.ConnectionId);
            var advancedSetting =
                _client.SystemManagementService.GetAdvancedSetting(server, new[] { ADVANCED_SETTING_VIM_API_URL });
            // Uses the first returned setting and ignores a missing or null value, returning null
            // in that case.
            if (!CommonUtil.IsEmpty(advancedSetting) && advancedSetting[0].Value != null)
            {
               vimApiUri = new Uri(advancedSetting[0].Value.ToString());
            }
         }
         return vimApiUri;
      }
      #endregion

      #region InventoryService Info
      /// <summary>
      /// Example on 6.0 or later: serviceKey and sslThumbprint come from the service directory,
      /// while the URI and trusted certificates come from the lookup service and instanceId becomes
      /// "GLOBAL". A non-empty trust list wins in GetCertValidationHandler, so the thumbprint is
      /// only a fallback.
      /// </summary>
      private InventoryServiceInfo GetInventoryServiceInfo()
      {
         var isInfo = GetInventoryServiceInfoFromServiceDirectory();
         if (_client.ConnectivityService.IsApiVersionSupported(6, 0))
         {
            var vc70InventoryInfo = GetInventoryServiceUriFromLookupService();
            isInfo.serviceUri = vc70InventoryInfo.serviceUri;
            isInfo.instanceId = "GLOBAL";
            isInfo.sslTrust = vc70InventoryInfo.sslTrust;
         }
         return isInfo;
      }

      private InventoryServiceInfo GetInventoryServiceUriFromLookupService()
      {
         // Without a lookup service URI, the 6.0-and-later path cannot continue and throws
         // ObjectNotFound.
         var lsUri = _client.ConnectivityService.GetLookupServiceUri();
         if (lsUri == null)
         {
            throw new VimException(
               "ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri",
               ErrorCategory.ObjectNotFound,
               Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri,
               VimExceptionSeverity.ClientOnly,
               null);
         }

         var lsClient = LookupServiceClient.Create(lsUri, true, null, 10485760);
         // The server's own registration is found by its instance UUID. The error message shows
         // the server's FQDN setting to help identify the server.
         var vcRegistration = lsClient.FindVcServiceByUuid(
            _client.ConnectivityService.InstanceUuid);
         if (vcRegistration == null)
         {
            throw new VimException(
               "ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration",
               ErrorCategory.ObjectNotFound,
               string.Format(
                  Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration,
                  _client.ConnectivityService.GetSetting<string>("VirtualCenter.FQDN")),
               VimExceptionSeverity.ClientOnly,
               null);
         }

         // Both the inventory registration and its endpoint list are required; either one missing
         // fails with ObjectNotFound.
         var isRegistration = lsClient.FindInventoryServiceForVCenter(vcRegistration);
         if (isRegistration == null || isRegistration.serviceEndpoints == null)
         {
            throw new VimException(
               "ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration",
               ErrorCategory.ObjectNotFound,
               string.Format(
                  Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration,
                  vcRegistration.nodeId),
               VimExceptionSeverity.ClientOnly,
               null);
         }

         // Matches the endpoint type ignoring case. SingleOrDefault yields null when none match
         // and throws InvalidOperationException when several do.
         var xdbDataEndpoint = isRegistration.serviceEndpoints.SingleOrDefault(
            endpoint => endpoint.endpointType.type.Equals("com.evteto.cis.inventory", StringComparison.OrdinalIgnoreCase)
                        );

         // The URL must parse as an absolute URI; a relative or malformed value is treated the
         // same as a missing endpoint.
         if (xdbDataEndpoint == null 
             || xdbDataEndpoint.url == null
             || !Uri.TryCreate(xdbDataEndpoint.url, UriKind.Absolute, out var isUri))
         {
            throw new VimException(
               "ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl",
               ErrorCategory.ObjectNotFound,
               Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl,
               VimExceptionSeverity.ClientOnly,
               null);
         }

         // Each trust entry is decoded from Base64 into a certificate; without a trust list,
         // sslTrust stays null and validation falls back to the thumbprint.
         var sslTrust = xdbDataEndpoint.sslTrust?.Select(s => new X509Certificate2(Convert.FromBase64String(s))).ToArray();

         var isInfo = new InventoryServiceInfo
         {
            serviceUri = isUri,
            sslTrust = sslTrust,
            instanceId = "GLOBAL"
         };

         return isInfo;
      }

      private InventoryServiceInfo GetInventoryServiceInfoFromServiceDirectory()
      {
         // Ticket login needs the service key, which only the service directory on the main server
         // provides, so this query runs on every server version.
         _client.ConnectivityService.GetInternalVimService50(out var internalvimPortTypeClient, out var serviceInstanceContent);

         InternalVimApi_50.ServiceEndpoint[] serviceEndpointList;
         try
         {
            serviceEndpointList = internalvimPortTypeClient.QueryServiceEndpointList(
                    new InternalVimApi_50.QueryServiceEndpointListRequest
                    {
                       QueryServiceEndpointList = new InternalVimApi_50.QueryServiceEndpointListRequestType
                       {
                          _this = serviceInstanceContent.serviceDirectory
                       }
                    }
                )?.QueryServiceEndpointListResponse1;
         }
         catch (FaultException ex)
         {
            throw _client.ErrorService.HandleInternalVim50FaultException(ex, "ViCore_InventoryServiceProxy_GetInventoryServiceInfoFromServiceDirectory_QueryServiceEndpointListFailed");
         }

         // Takes the first endpoint whose instance name is exactly the fixed prefix followed by
         // this server's instance UUID; the comparison is ordinal and case-sensitive.
         var inventoryServiceEndpoint = Array.Find(
            serviceEndpointList,
            e => e.instanceName.Equals(
                $"VSPHERE-INVENTORY-SERVICE/{_client.ConnectivityService.InstanceUuid}"));

         if (inventoryServiceEndpoint == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_TaggingServiceImpl_Inventory_Service_Endpoint_Not_Found",
               ErrorCategory.ObjectNotFound,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               _client.ServerUri);
         }

         // Example for the thumbprint: "AB:CD:EF" becomes "ABCDEF". The URL must be absolute, or
         // the Uri constructor throws.
         var inventoryInfo = new InventoryServiceInfo
         {
            instanceId = inventoryServiceEndpoint.instanceUuid,
            serviceKey = inventoryServiceEndpoint.key,
            serviceUri = new Uri(inventoryServiceEndpoint.url),
            // thumbprint comes in the format of 01:02:... - undo that
            sslThumbprint = inventoryServiceEndpoint.sslThumbprint?.Replace(":", "")
         };

         return inventoryInfo;
      }

      #endregion

      #region Operations - public

      /// <summary>
      /// XQuery goes over a plain HTTP request rather than the WCF client, but it shares the same
      /// session cookie and the same reconnect-and-retry handling.
      /// </summary>
      public string ExecuteXQuery(string xQuery)
      {
         return InvokeServerMethod(() => ExecuteXQueryInternal(xQuery));
      }

      /// <summary>
      /// Creates new tag category
      /// </summary>
      /// <param name="categoryInfo">Tag category info.</param>
      /// <returns>ManagedObjectReference</returns>
      public InventoryService_55.ManagedObjectReference CreateTagCategory(InventoryService_55.InventoryServiceCategoryInfo categoryInfo)
      {
         // Categories are created on the tag manager object; the result is null when the response
         // or its body is missing.
         return InvokeServerMethod(() =>
            _inventoryServiceClient.CreateInventoryServiceCategory(
               new InventoryService_55.CreateInventoryServiceCategoryRequest
               {
                  CreateInventoryServiceCategory = new InventoryService_55.CreateInventoryServiceCategoryRequestType
                  {
                     _this = _tagManagerMoRef,
                     info = categoryInfo
                  }
               }
            )?.CreateInventoryServiceCategoryResponse?.returnval);
      }

      /// <summary>
      /// Updates the specified tag category
      /// </summary>
      /// <param name="categoryMoRef">Tag category managed object reference.</param>
      /// <param name="categoryInfo">Tag category info.</param>
      public void SetTagCategory(InventoryService_55.ManagedObjectReference categoryMoRef,
         InventoryService_55.InventoryServiceCategoryInfo categoryInfo)
      {
         // Updates go to the category's own reference, not the tag manager.
         InvokeServerMethod(() =>
            _inventoryServiceClient.UpdateInventoryServiceCategoryDescription(
               new InventoryService_55.UpdateInventoryServiceCategoryDescriptionRequest
               {
                  UpdateInventoryServiceCategoryDescription = new InventoryService_55.UpdateInventoryServiceCategoryDescriptionRequestType
                  {
                     _this = categoryMoRef,
                     newInfo = categoryInfo
                  }
               }
            )
         );
      }

      /// <summary>
      /// Deletes specified tag category
      /// </summary>
      /// <param name="categoryMoRef">Tag category managed object reference.</param>
      public void DeleteTagCategory(InventoryService_55.ManagedObjectReference categoryMoRef)
      {
         InvokeServerMethod(() =>
            _inventoryServiceClient.DeleteInventoryServiceCategory(
               new InventoryService_55.DeleteInventoryServiceCategoryRequest
               {
                  DeleteInventoryServiceCategory = new InventoryService_55.DeleteInventoryServiceCategoryRequestType
                  {
                     _this = categoryMoRef
                  }
               }
            )
         );
      }

      /// <summary>
      /// Creates new tag with specified parent category
      /// </summary>
      /// <param name="categoryMoRef">Managed object reference of the parent category.</param>
      /// <param name="tagInfo">Tag info.</param>
      /// <returns>ManagedObjectReference</returns>
      public InventoryService_55.ManagedObjectReference CreateTag(InventoryService_55.ManagedObjectReference categoryMoRef,
         InventoryService_55.InventoryServiceTagInfo tagInfo)
      {
         // A tag is created on its parent category's reference, which places it in that category.
         return InvokeServerMethod(() =>
            _inventoryServiceClient.CreateInventoryServiceTag(
               new InventoryService_55.CreateInventoryServiceTagRequest
               {
                  CreateInventoryServiceTag = new InventoryService_55.CreateInventoryServiceTagRequestType
                  {
                     _this = categoryMoRef,
                     info = tagInfo
                  }
               }
            )?.CreateInventoryServiceTagResponse?.returnval);
      }

      /// <summary>
      /// Updates the specified tag
      /// </summary>
      /// <param name="tagMoRef">Tag managed object reference.</param>
      /// <param name="tagInfo">Tag info.</param>
      public void SetTag(InventoryService_55.ManagedObjectReference tagMoRef,
         InventoryService_55.InventoryServiceTagInfo tagInfo)
      {
         InvokeServerMethod(() =>
            _inventoryServiceClient.UpdateInventoryServiceTagInfo(
               new InventoryService_55.UpdateInventoryServiceTagInfoRequest
               {
                  UpdateInventoryServiceTagInfo = new InventoryService_55.UpdateInventoryServiceTagInfoRequestType
                  {
                     _this = tagMoRef,
                     newInfo = tagInfo
                  }
               }
            )
         );
      }

      /// <summary>
      /// Deletes specified tag
      /// </summary>
      /// <param name="tagMoRef">Tag managed object reference.</param>
      public void DeleteTag(InventoryService_55.ManagedObjectReference tagMoRef)
      {
         InvokeServerMethod(() =>
            _inventoryServiceClient.DeleteInventoryServiceTag(
               new InventoryService_55.DeleteInventoryServiceTagRequest
               {
                  DeleteInventoryServiceTag = new InventoryService_55.DeleteInventoryServiceTagRequestType
                  {
                     _this = tagMoRef
                  }
               }
            )
         );
      }

      /// <summary>Attaches given tag to specified entity</summary>
      /// <param name="entityQsId">The qualified service id of the entity</param>
      /// <param name="tagMoRef">
      ///   <c>ManagedObjectReference</c> of the tag
      /// </param>
      public void AttachTag(string entityQsId, InventoryService_55.ManagedObjectReference tagMoRef)
      {
         // The service takes an array of tags; this wraps the single tag in a one-element array.
         InvokeServerMethod(() =>
            _inventoryServiceClient.AttachInventoryServiceTagsToObject(
                new InventoryService_55.AttachInventoryServiceTagsToObjectRequest
                {
                   AttachInventoryServiceTagsToObject = new InventoryService_55.AttachInventoryServiceTagsToObjectRequestType
                   {
                      _this = _tagManagerMoRef,
                      @object = entityQsId,
                      tag = new[] { tagMoRef }
                   }
                })
        );
      }

      /// <summary>Detaches given tag from specified entity</summary>
      /// <param name="entityQsId">The qualified service id of the entity</param>
      /// <param name="tagMoRef">
      ///   <c>ManagedObjectReference</c> of the tag
      /// </param>
      public void DetachTag(string entityQsId, InventoryService_55.ManagedObjectReference tagMoRef)
      {
         InvokeServerMethod(() =>
            _inventoryServiceClient.DetachInventoryServiceTagsFromObject(
                new InventoryService_55.DetachInventoryServiceTagsFromObjectRequest
                {
                   DetachInventoryServiceTagsFromObject = new InventoryService_55.DetachInventoryServiceTagsFromObjectRequestType
                   {
                      _this = _tagManagerMoRef,
                      @object = entityQsId,
                      tag = new[] { tagMoRef }
                   }
                })
        );
      }
      #endregion

      #region Operations - private helpers

      private string ExecuteXQueryInternal(string xQuery)
      {
         string xResult = null;
         var request = InventoryServiceEndpointHelper.CreateXQueryHttpWebRequest(
             InventoryServiceInfo.serviceUri.ToString());
         // The query text is sent as the UTF-8 request body.
         request.Content = new StringContent(xQuery, Encoding.UTF8);
         using (var httpClient = HttpClientUtil.CreateHttpClientWithCookieContainer(
             GetCertValidationHandler(request.RequestUri),
             _inventoryServiceClient.InnerChannel.GetCookieContainer()))
         {
            var response = httpClient.SendAsync(request).GetAwaiter().GetResult();
            // A 401 becomes NotAuthenticated, which InvokeServerMethodInternal recognises as an
            // expired session and retries after logging in again.
            EnsureAuthenticated(response);
            response.EnsureSuccessStatusCode();
            xResult = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
         }
         return xResult;
      }

      private IServerCertificateValidationHandler GetCertValidationHandler(Uri targetUri)
      {
         // Both branches use the same BadCertificateAction from the client config.
         var badCertificateAction = _client.Config.CertificateValidationCallback != null ? _client.Config.CertificateValidationCallback.BadCertificateAction : default;

         IServerCertificateValidationHandler certValidationHandler;
         // Certificates from the lookup service take priority over the directory's thumbprint;
         // when neither exists, no handler is passed and HttpClientUtil decides validation alone.
         if (InventoryServiceInfo.sslTrust != null && InventoryServiceInfo.sslTrust.Any())
         {
            certValidationHandler =
               HttpClientUtil.GetValidationHandlerForCertificate(targetUri,
                  badCertificateAction,
                  InventoryServiceInfo.sslTrust);
         }
         else if (!string.IsNullOrEmpty(InventoryServiceInfo.sslThumbprint))
         {
            certValidationHandler =
               HttpClientUtil.GetValidationHandlerForCertThumbprint(targetUri,
                  badCertificateAction,
                  InventoryServiceInfo.sslThumbprint);
         }
         else
         {
            certValidationHandler = null;
         }

         return certValidationHandler;
      }

      /// <summary>
      /// Lazily connects before each call, so a proxy created unconnected or disconnected by a
      /// dropped session reconnects on its next use.
      /// </summary>
      private T InvokeServerMethod<T>(Func<T> call)
      {
         if (!_isConnected)
         {
            Connect();
         }

         return InvokeServerMethodInternal(call);
      }

      /// <summary>
      /// The recursive call passes autoReconnect false, which caps retries at one. Example: an
      /// expired session gives NotAuthenticated, then ConnectToIS logs in again and the call
      /// repeats. A second NotAuthenticated is thrown to the caller.
      /// </summary>
      private T InvokeServerMethodInternal<T>(Func<T> call, bool autoReconnect = true)
      {
         try
         {
            return call();
         }
         catch (Exception ex)
         {
            var convertedServerError = TryConvertServerError(ex);
            // The type check is exact, so only NotAuthenticated itself triggers a retry; every
            // other converted error, including subclasses, is thrown.
            if (convertedServerError.GetType() == typeof(NotAuthenticated) & autoReconnect)
            {
               // The session has expired - reconnect and try again.
               ConnectToIS();
               return InvokeServerMethodInternal(call, false);
            }
            else
            {
               throw convertedServerError;
            }
         }
      }

      /// <summary>
      /// The checks run in order and a later match replaces an earlier one.
      /// TargetInvocationException is unwrapped recursively to its inner exception, and an existing
      /// ViError passes through unchanged.
      /// </summary>
      private ViError TryConvertServerError(Exception ex)
      {
         ViError convertedEx = null;
         if (ex is WebException && IsHttpUnauthoriziedException(ex as WebException))
         {
            convertedEx = new NotAuthenticated(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_NotAuthenticated",
                "This request requires HTTP authentication",
                ex,
                _client.ConnectionId);
         }
         if (ex is FaultException)
         {
            var faultException = ex as FaultException;
            var fault = FaultUtility.GetMethodFault<InventoryService_55.MethodFault>(typeof(InventoryService_55.DataservicePortType), faultException);
            convertedEx = CreateExceptionFromFaultType(fault, faultException);
         }
         if (ex is TargetInvocationException)
         {
            convertedEx = TryConvertServerError(ex.InnerException);
         }
         if (ex is ViError)
         {
            convertedEx = ex as ViError;
         }

         // Anything unrecognised becomes a generic server wrapper carrying the original message.
         // This includes faults that CreateExceptionFromFaultType does not map, because it returns
         // null for them.
         if (convertedEx == null)
         {
            convertedEx = (ViError)ExceptionHelper.CreateServerWrapperException(
                "ViCore_InventoryServiceProxy_TryConvertServerError_UnexpectedError",
                ErrorCategory.InvalidOperation,
                null,
                ex,
                typeof(ViError),
                ResourceHelper.ResourceService,
                _client.ConnectionId,
                ex.Message);
         }

         return convertedEx;
      }

      private ViError CreateExceptionFromFaultType(InventoryService_55.MethodFault fault, FaultException innerException)
      {
         ViError convertedEx = null;
         // The enriched text is used by the typed exceptions below; the SecurityError and
         // InvalidArgument branches build their messages from resources instead.
         var message = EnrichErrorMessage(innerException.Message, fault);
         if (fault is InventoryService_55.InventoryServiceNotAuthenticatedFault)
         {
            convertedEx = new NotAuthenticated(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_NotAuthenticated",
                message,
                innerException,
                _client.ConnectionId);
         }
         else if (fault is InventoryService_55.SecurityError)
         {
            convertedEx = (ViError)ExceptionHelper.CreateServerWrapperException(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_SecurityError",
                ErrorCategory.SecurityError,
                null,
                innerException,
                typeof(EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.SecurityError),
                ResourceHelper.ResourceService,
                _client.ConnectionId);
         }
         else if (fault is InventoryService_55.InventoryServiceAlreadyExistsFault)
         {
            convertedEx = new AlreadyExistsException(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_AlreadyExists",
                message,
                innerException,
                _client.ConnectionId);
         }
         else if (fault is InventoryService_55.InventoryServiceInvalidConfigurationFault)
         {
            convertedEx = new InvalidConfigurationException(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidConfiguration",
                message,
                innerException,
                _client.ConnectionId);
         }
         else if (fault is InventoryService_55.ManagedObjectNotFound)
         {
            convertedEx = new ManagedObjectNotFoundException(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_ManagedObjectNotFound",
                message,
                innerException,
                _client.ConnectionId);
         }
         else if (fault is InventoryService_55.InventoryServiceURINotFoundFault)
         {
            convertedEx = new UriNotFoundException(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_UriNotFound",
                message,
                innerException,
                _client.ConnectionId);
         }
         else if (fault is InventoryService_55.InventoryServiceInvalidTagAssociationFault)
         {
            convertedEx = new InvalidTagAssociationException(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidTagAssociation",
                message,
                innerException,
                _client.ConnectionId);
         }
         else if (fault is InventoryService_55.InvalidArgument)
         {
            convertedEx = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidArgument",
                null,
                innerException);
         }
         // Returns null for any fault type not listed above, which the caller then wraps
         // generically.
         return convertedEx;
      }

      private static bool IsHttpUnauthoriziedException(WebException ex)
      {
         // Only a protocol error that carries an HTTP response with status 401 counts; timeouts
         // and connection failures do not.
         return ex.Status == WebExceptionStatus.ProtocolError &&
                ex.Response as HttpWebResponse != null &&
                (ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.Unauthorized;
      }

      /// <summary>
      /// Example: message "Failed" with fault entries "Name exists" and "" gives "Failed. Name
      /// exists. ". A separator goes before every entry, ". " unless the text already ends in a
      /// period, and empty entries add nothing further.
      /// </summary>
      private static string EnrichErrorMessage(string message, InventoryService_55.MethodFault methodFault)
      {
         if (methodFault == null || methodFault.faultMessage == null)
         {
            return message;
         }
         var sb = new StringBuilder();
         sb.Append(message.Trim());
         foreach (var fi in methodFault.faultMessage)
         {
            sb.Append((sb[sb.Length - 1] != '.') ? ". " : " ");
            if (!string.IsNullOrEmpty(fi.message))
            {
               sb.Append(fi.message.Trim());
            }
         }
         return sb.ToString();
      }

      private ViError CreateConnectInventoryServiceExceptionWrapper(Exception ex)
      {
         // Wraps login failures with the service URI and the original message.
         return (ViError)ExceptionHelper.CreateServerWrapperException(
             "ViCore_InventoryServiceProxy_CreateConnectInventoryServiceExceptionWrapper",
             ErrorCategory.InvalidOperation,
             null,
             ex,
             typeof(ViError),
             ResourceHelper.ResourceService,
             _client.ConnectionId,
             InventoryServiceInfo.serviceUri.ToString(),
             ex.Message);
      }

      private void EnsureAuthenticated(HttpResponseMessage response)
      {
         // Only a 401 is converted here; other failure statuses are left for the caller's
         // EnsureSuccessStatusCode.
         if (response.StatusCode == HttpStatusCode.Unauthorized)
         {
            throw new NotAuthenticated(
                "ViCore_TaggingServiceImpl_InventoryServiceProxy_NotAuthenticated",
                "This request requires HTTP authentication",
                null,
                _client.ConnectionId);
         }
      }
      #endregion
   }
}
