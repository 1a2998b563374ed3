/*
 * Represents group and user accounts found by a user search on a connected server. Each object is
 * fixed once built. The constructor keeps the ID, description, domain, the client's connection ID
 * and the raw search result exposed as ExtensionData, and derives the display name and UID from
 * them. The server is resolved once at construction, while GetClient looks the client up by
 * connection ID on each call. The two classes differ only in their account interfaces and in the
 * type name used for the UID.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement
{
   public class VIGroupAccountImpl : EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl, EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIGroupAccountInterop, EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIAccountInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop, EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop, EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIAccount, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIGroupAccount
   {
      private readonly string _connectionId;
      private readonly string _description;
      private readonly string _domain;
      private readonly string _id;
      private readonly string _uid;
      /// <summary>
      /// The only field not marked readonly, though nothing here assigns it after the constructor.
      /// </summary>
      private EvteTo.VimAutomation.ViCore.Types.V1.VIServer _server;
      private readonly string _name;
      private readonly EvteTo.Vim.UserSearchResult _extensionData;
      public string Id
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._id;
         }

      }

      public EvteTo.VimAutomation.ViCore.Types.V1.VIServer Server
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._server;
         }

      }

      public string Description
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._description;
         }

      }

      public string Domain
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._domain;
         }

      }

      /// <summary>
      /// Looks the client up through the client manager by the stored connection ID, so the object
      /// never keeps a reference to the client itself.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(this._connectionId);
      }

      public string Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._name;
         }

      }

      public string Uid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._uid;
         }

      }

      /// <summary>
      /// client must not be null, since its ConnectionId is read at once to resolve the server.
      /// </summary>
      internal VIGroupAccountImpl(string id, string description, string domain, EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, EvteTo.Vim.UserSearchResult extensionData)
      {
         this._server = EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(client.ConnectionId);
         this._connectionId = client.ConnectionId;
         this._description = description;
         this._domain = domain;
         this._id = id;
         // Name is domain\id, or the bare id when the domain is null or empty; domain CORP and id
         // admins give CORP\admins.
         this._name = string.IsNullOrEmpty(this._domain) ? this._id : string.Format("{0}\\{1}", this._domain, this._id);
         // Built by DistinguishedName.AppendRdn from the connection ID, the type name
         // VIGroupAccount and the account ID; the user class passes VIUserAccount instead.
         this._uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(client.ConnectionId, "VIGroupAccount", this._id);
         this._extensionData = extensionData;
      }

      public object ExtensionData
      {
         get
         {
            return this._extensionData;
         }

      }

      /// <summary>
      /// Both lock methods do nothing; the search result sits in a readonly field and is never
      /// refreshed here.
      /// </summary>
      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {

      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {

      }

      /// <summary>
      /// Returns the same domain-qualified name that Name gives.
      /// </summary>
      public override string ToString()
      {
         return this._name;
      }

   }

   /// <summary>
   /// Mirrors VIGroupAccountImpl field for field; only the implemented account interface and the
   /// UID type name differ.
   /// </summary>
   public class VIUserAccountImpl : EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl, EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIUserAccountInterop, EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.VIAccountInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop, EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop, EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIAccount, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData, EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.VIUserAccount
   {
      private readonly string _connectionId;
      private readonly string _description;
      private readonly string _domain;
      private readonly string _id;
      private readonly string _uid;
      private readonly string _name;
      private EvteTo.VimAutomation.ViCore.Types.V1.VIServer _server;
      private readonly EvteTo.Vim.UserSearchResult _extensionData;
      public string Id
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._id;
         }

      }

      public EvteTo.VimAutomation.ViCore.Types.V1.VIServer Server
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._server;
         }

      }

      public string Description
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._description;
         }

      }

      public string Domain
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._domain;
         }

      }

      EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(this._connectionId);
      }

      public string Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._name;
         }

      }

      public string Uid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return this._uid;
         }

      }

      /// <summary>
      /// Derives its values the same way as the group constructor: the server is resolved once, and
      /// the connection ID is kept for GetClient's later lookups.
      /// </summary>
      internal VIUserAccountImpl(string id, string description, string domain, EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, EvteTo.Vim.UserSearchResult extensionData)
      {
         this._server = EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(client.ConnectionId);
         this._connectionId = client.ConnectionId;
         this._description = description;
         this._domain = domain;
         this._id = id;
         this._name = string.IsNullOrEmpty(this._domain) ? this._id : string.Format("{0}\\{1}", this._domain, this._id);
         this._uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(client.ConnectionId, "VIUserAccount", this._id);
         this._extensionData = extensionData;
      }

      public object ExtensionData
      {
         get
         {
            return this._extensionData;
         }

      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {

      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {

      }

      /// <summary>
      /// Goes through Name, which returns the same value the group class reads straight from its
      /// field.
      /// </summary>
      public override string ToString()
      {
         return this.Name;
      }

   }

}
