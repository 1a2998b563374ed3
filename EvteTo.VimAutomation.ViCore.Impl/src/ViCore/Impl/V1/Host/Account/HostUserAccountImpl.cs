/*
 * Represents a local account of a host, filled once from a user search result and from the client
 * that produced it. The server is resolved from the client's connection id when the object is
 * built, and then kept. The client is looked up by that same id on each GetClient call. The uid
 * appends a HostUserAccount RDN with the account id to the connection id.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Account
{
   using Vim = EvteTo.Vim;
   using Nga = EvteTo.VimAutomation.ViCore.Types.V1;
   using NgaIOp = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// Host user account built from a user search result. All fields are fixed at construction.
   /// </summary>
   [System.Obsolete("The type will be renamed to VMHostHostUserAccount in a future release.")]
   public class HostUserAccountImpl : EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl,
      EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account.HostUserAccountInterop,
      EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIUserAccountInterop,
      EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIAccountInterop,
      EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop
   {
      private readonly string _id;
      private readonly string[] _groups;
      private readonly string _uid;
      private readonly string _connectionId;
      private readonly string _domain;
      private readonly string _description;
      private readonly bool _shellAccessEnabled;

      /// <summary>
      /// Set once in the constructor from the client's connection id and never changed afterwards.
      /// </summary>
      private Nga.VIServer _server;

      public string[] Groups { get { return _groups; } }

      public string Id { get { return _id; } }

      public string Description { get { return _description; } }

      public string Domain { get { return _domain; } }

      public bool ShellAccessEnabled { get { return _shellAccessEnabled; } }

      [System.Obsolete("Use VIAccount.Server instead")]
      public string ServerId
      {
         get
         {
            // Each read of this obsolete property writes the warning and then returns the raw
            // connection id.
            EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(
                EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_HostAccountImpl_ServerId_Obsolete, true);
            return _connectionId;
         }
      }

      public Nga.VIServer Server
      {
         get { return _server; }
      }

      NgaIOp.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         // Looked up on every call and never stored, so only the connection id ties the account to
         // its client.
         return NgaIOp.ViCoreServiceFactory.ViCoreService.ClientManager.
             TryGetClientByConnectionId(_connectionId);
      }

      public string Name
      {
         get
         {
            // The account id also serves as the name. The domain is not part of it, whereas
            // ToString does include the domain.
            return _id;
         }
      }

      public string Uid
      {
         get { return _uid; }
      }

      /// <summary>
      /// The user's full name from the search result is its description.
      /// </summary>
      internal HostUserAccountImpl(
         string id,
         string fullName,
         string[] groups,
         string domain,
         bool shellAccessEnabled,
         NgaIOp.VIAutomation client,
         Vim.UserSearchResult extensionData)
      {
         // The server and the connection id both come from the given client, so a null client
         // fails here.
         this._server = NgaIOp.ViCoreServiceFactory.ViCoreService.ClientManager.
             GetServerByConnectionId(client.ConnectionId);
         this._connectionId = client.ConnectionId;
         this._id = id;
         this._description = fullName;
         this._groups = groups;
         this._domain = domain;
         this._shellAccessEnabled = shellAccessEnabled;
         // The uid is built from the connection id and the account id only, so two accounts with
         // the same id on one connection get the same uid.
         this._uid = SdkTypes.DistinguishedName.AppendRdn(_connectionId,
             "HostUserAccount", id);
         this._extensionData = extensionData;
      }

      #region ExtensionData

      private readonly Vim.UserSearchResult _extensionData;

      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }

      void Nga.ExtensionData.LockUpdates()
      {
      }

      void Nga.ExtensionData.UnlockUpdates()
      {
      }

      #endregion

      /// <summary>
      /// Gives "domain\id" when a domain is set; a null or empty domain gives the bare id.
      /// </summary>
      public override string ToString()
      {
         if (string.IsNullOrEmpty(_domain))
         {
            return _id;
         }

         // A domain of "corp" with the id "admin" gives "corp\admin".
         return string.Format("{0}\\{1}", _domain, _id);
      }
   }
}
