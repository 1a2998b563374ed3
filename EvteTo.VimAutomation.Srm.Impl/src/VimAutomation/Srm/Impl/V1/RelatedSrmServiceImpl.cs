namespace EvteTo.VimAutomation.Srm.Impl.V1
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Security;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Srm.Impl.Resources;
   using EvteTo.VimAutomation.Srm.Interop.V1;
   using EvteTo.VimAutomation.Srm.Types.V1;
   using EvteTo.VimAutomation.ViCore.Impl.V1;

   /// <summary>
   /// Connects to the SRM servers linked to a vCenter server connection. A linked SRM server is
   /// registered with the vCenter server as the extension <see cref="DrExtensionKey"/>, whose
   /// server URLs are the addresses of its internal DR API.
   /// </summary>
   public class RelatedSrmServiceImpl : RelatedSrmService
   {
      /// <summary>
      /// Key of the extension an SRM server registers with its vCenter server.
      /// </summary>
      internal const string DrExtensionKey = "com.evteto.vcDr";

      private static readonly object s_resolverLock = new object();
      private static bool s_resolverInjected;

      private readonly VimClient _vimClient;

      public RelatedSrmServiceImpl(VimClient vimClient)
      {
         _vimClient = vimClient;
      }

      /// <summary>
      /// Makes the SRM connections known to the core service's object lookups (by Uid and by
      /// name), so objects and cmdlets can resolve an SRM server and its client from a connection
      /// id. Runs once per process; later calls do nothing.
      /// </summary>
      internal static void InjectSrmClientResolver()
      {
         lock (s_resolverLock)
         {
            if (s_resolverInjected)
            {
               return;
            }
            CoreServiceFactory.CoreService.AddObjectInteropProvider(new SrmClientResolver());
            s_resolverInjected = true;
         }
      }

      /// <summary>
      /// Connects to every SRM server linked to the vCenter server with the vCenter session's
      /// user.
      /// </summary>
      public IEnumerable<SrmServerInterop> ConnectSrmServers(int? port, string protocol)
      {
         return ConnectSrmServers(port, protocol, null, null, null, null, null);
      }

      /// <summary>
      /// Connects to every SRM server linked to the vCenter server. With no local user the login
      /// uses the vCenter connection's user; with a local user, that user logs in at the local
      /// site, and with a remote user as well at the remote site.
      /// </summary>
      public IEnumerable<SrmServerInterop> ConnectSrmServers(
         int? port, string protocol, string localUser, SecureString localPassword,
         string remoteUsername, SecureString remotePassword, string localeOverride)
      {
         InjectSrmClientResolver();

         if (remoteUsername != null && remotePassword == null)
         {
            throw new InvalidOperationException(Strings.Srm_RelatedSrmServiceImpl_NoCredentialsAvailable);
         }

         var result = new List<SrmServerInterop>();
         foreach (var internalDrApiUri in GetInternalDrApiUris())
         {
            SrmServiceImpl.SrmClientConnectAction connectAction;
            string username;
            if (localUser == null)
            {
               var drApiUri = internalDrApiUri;
               username = _vimClient.ConnectivityService.LoggedInUser;
               connectAction = client => SrmServiceImpl.ConnectSrmClientByVimClient(client, _vimClient, drApiUri, protocol, port);
            }
            else if (remoteUsername == null)
            {
               username = localUser;
               connectAction = client => SrmServiceImpl.ConnectSrmClientByLocalUser(client, localUser, localPassword, localeOverride);
            }
            else
            {
               username = localUser;
               connectAction = client => SrmServiceImpl.ConnectSrmClientByLocalAndRemoteUser(
                  client, localUser, localPassword, remoteUsername, remotePassword, localeOverride);
            }

            result.Add(SrmServiceImpl.ConnectSrm(connectAction, internalDrApiUri.Host, port, protocol, username));
         }

         if (result.Count == 0)
         {
            throw new InvalidOperationException(
               string.Format(Strings.RelatedSrmServiceImpl_ConnectSrmServers_NoLinkedSrmServerFound,
                             _vimClient.ConnectivityService.ServerAddress));
         }

         return result;
      }

      /// <summary>
      /// True when there is an open SRM connection to host:port for userName and host is an SRM
      /// server linked to this vCenter server.
      /// </summary>
      public bool IsAssociatedWithSrm(string host, int port, string userName)
      {
         var id = SrmServiceImpl.GetSrmConnectionId(host, port, userName);
         if (CoreServiceFactory.CoreService.ConnectionService.GetConnection(id) == null)
         {
            return false;
         }
         return GetInternalDrApiUris().Any(uri => string.Equals(uri.Host, host, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// The internal DR API addresses of the SRM servers registered with the vCenter server.
      /// </summary>
      private List<Uri> GetInternalDrApiUris()
      {
         var uris = new List<Uri>();
         var extensions = _vimClient.ConnectivityService.FindExtensionsByKeyFilter(key => key == DrExtensionKey);
         foreach (var extension in extensions)
         {
            if (extension.ServersInfo == null)
            {
               continue;
            }
            foreach (var serverInfo in extension.ServersInfo)
            {
               Uri uri;
               if (serverInfo != null && Uri.TryCreate(serverInfo.Url, UriKind.Absolute, out uri) && !uris.Contains(uri))
               {
                  uris.Add(uri);
               }
            }
         }
         return uris;
      }

      /// <summary>
      /// Finds the open SRM connections for the core service's lookups.
      /// </summary>
      private class SrmClientResolver : ObjectInteropCoreServiceProvider
      {
         public void CreateObjectCache()
         {
         }

         public void DestroyObjectCache()
         {
         }

         public List<EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop> GetObn(
            IList<string> connectionIdList, IList<string> objectNameList,
            IList<Type> objectInterfaceTypeList, IList<object> contextList)
         {
            var result = new List<EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop>();
            if (objectInterfaceTypeList != null &&
                !objectInterfaceTypeList.Any(t => t.IsAssignableFrom(typeof(SrmServerInterop))))
            {
               return result;
            }
            var matcher = objectNameList == null ? null : CommonUtil.CreateMatcher(objectNameList);
            foreach (var server in SrmServers())
            {
               if (connectionIdList != null && !connectionIdList.Contains(server.Id))
               {
                  continue;
               }
               if (matcher != null && !CommonUtil.MatchAny(matcher, server.Name))
               {
                  continue;
               }
               result.Add(server);
            }
            return result;
         }

         public VIObjectCore GetObjectById(string id)
         {
            return SrmServers().FirstOrDefault(s => s.Uid == id);
         }

         private static IEnumerable<SrmServerInterop> SrmServers()
         {
            return CoreServiceFactory.CoreService.ConnectionService.ConnectionList.OfType<SrmServerInterop>();
         }
      }
   }
}
