/*
 * Wraps a group account found on a host by a user search, keeping its id, member users,
 * description and domain as fixed values. The connection id of the creating client ties the object
 * to its server. It is used both at construction, to resolve the server and build the Uid, and
 * later, to look the client up again on each call. The raw search result is exposed unchanged as
 * extension data.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Account
{
   using Vim = EvteTo.Vim;
   using Nga = EvteTo.VimAutomation.ViCore.Types.V1;
   using NgaIOp = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;

   [System.Obsolete("The type will be renamed to VMHostHostGroupAccount in a future release.")]
   public class HostGroupAccountImpl : EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl,
      EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account.HostGroupAccountInterop,
      EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIGroupAccountInterop,
      EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIAccountInterop,
      EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop
   {
      /// <summary>
      /// Serves as both Id and Name; ToString may prefix it with the domain.
      /// </summary>
      private readonly string _id;
      /// <summary>
      /// The caller's array is stored as given and handed out as is by Users.
      /// </summary>
      private readonly string[] _users;
      private readonly string _uid;
      private readonly string _connectionId;
      private readonly string _domain;
      private readonly string _description;

      /// <summary>
      /// Resolved once in the constructor from the connection id, so it does not follow later
      /// changes in the client manager.
      /// </summary>
      private Nga.VIServer _server;

      public string[] Users { get { return _users; } }

      public string Id { get { return _id; } }

      public string Description { get { return _description; } }

      public string Domain { get { return _domain; } }

      [System.Obsolete("Use VIAccount.Server instead")]
      public string ServerId
      {
         get
         {
            // A warning is written on every read, before the connection id is returned.
            EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(
                EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_HostAccountImpl_ServerId_Obsolete, true);
            return _connectionId;
         }
      }

      public Nga.VIServer Server
      {
         get { return _server; }
      }

      /// <summary>
      /// The client is looked up by connection id on each call rather than being kept as a field,
      /// so the object holds only the id string.
      /// </summary>
      NgaIOp.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return NgaIOp.ViCoreServiceFactory.ViCoreService.ClientManager.
             TryGetClientByConnectionId(_connectionId);
      }

      public string Name
      {
         get
         {
            return _id;
         }
      }

      public string Uid
      {
         get { return _uid; }
      }

      /// <summary>
      /// The client is needed only here, to read its connection id and resolve the server; after
      /// that only the id is kept.
      /// </summary>
      internal HostGroupAccountImpl(
         string id,
         string[] users,
         string description,
         string domain,
         NgaIOp.VIAutomation client,
         Vim.UserSearchResult extensionData)
      {
         this._server = NgaIOp.ViCoreServiceFactory.ViCoreService.ClientManager.
             GetServerByConnectionId(client.ConnectionId);
         this._connectionId = client.ConnectionId;
         this._id = id;
         this._users = users;
         this._description = description;
         this._domain = domain;
         // Builds the Uid by appending a "HostGroupAccount" part keyed by the id to the connection
         // id, so equal ids on different connections get different Uids.
         this._uid = SdkTypes.DistinguishedName.AppendRdn(_connectionId,
             "HostGroupAccount", id);
         this._extensionData = extensionData;
      }

      #region ExtensionData

      /// <summary>
      /// Holds the raw search result passed to the constructor; it is never replaced afterwards.
      /// </summary>
      private readonly Vim.UserSearchResult _extensionData;

      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }

      /// <summary>
      /// Both lock hooks have empty bodies, since the extension data here is never updated after
      /// construction.
      /// </summary>
      void Nga.ExtensionData.LockUpdates()
      {
      }

      void Nga.ExtensionData.UnlockUpdates()
      {
      }

      #endregion

      public override string ToString()
      {
         // With a null or empty domain the bare id is returned; otherwise a domain "dom" and id
         // "grp" give "dom\grp".
         if (string.IsNullOrEmpty(_domain))
         {
            return _id;
         }

         return string.Format("{0}\\{1}", _domain, _id);
      }
   }
}
