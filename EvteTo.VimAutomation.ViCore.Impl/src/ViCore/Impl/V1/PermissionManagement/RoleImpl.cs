using System.Diagnostics;

using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using TypesRole = EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Role;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;
using ExtensionData = EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement
{
   /// <summary>
   /// Implements the role PowerCLI type.
   /// </summary>
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.RoleInterop" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Role" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData" />
   internal class RoleImpl : VersionedObjectImpl, RoleInterop, TypesRole, EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop
   {
      private readonly string _connectionId;
      private readonly string _description;
      private readonly int _id;
      private readonly bool _isSystem;
      private readonly string _name;
      /// <summary>
      /// The privilege array is handed out unchanged, so callers share one instance with this
      /// object.
      /// </summary>
      private readonly string[] _privilegeList;
      private readonly string _uid;
      private readonly AuthorizationRole _extensionData;

      internal RoleImpl(string name, string description, bool isSystem, string[] privilegeList, int id, VIAutomation client, AuthorizationRole extensionData)
      {
         _description = description;
         _isSystem = isSystem;
         _privilegeList = privilegeList;
         _id = id;
         _connectionId = client.ConnectionId;
         _name = name;
         // The role UID is built from the connection and the numeric role id. For role id -1 on a
         // connection it ends in "Role=-1", which makes it unique per server.
         _uid = client.ConnectionId.AppendRdn("Role", id.ToString());
         _extensionData = extensionData;
      }

      /// <summary>
      /// Gets the role description.
      /// </summary>
      public string Description
      {
         [DebuggerStepThrough]
         get { return _description; }
      }

      /// <summary>
      /// Gets a value indicating whether the role is system generated.
      /// </summary>
      public bool IsSystem
      {
         [DebuggerStepThrough]
         get { return _isSystem; }
      }

      /// <summary>
      /// Gets the list of privileges belonging to the role.
      /// </summary>
      public string[] PrivilegeList
      {
         [DebuggerStepThrough]
         get { return _privilegeList; }
      }

      /// <summary>
      /// Gets the identifier of the server to which the role belongs.
      /// </summary>
      public string ServerId
      {
         // The connection id doubles as the server id.
         [DebuggerStepThrough]
         get { return _connectionId; }
      }

      /// <summary>
      /// Gets the server to which the role belongs.
      /// </summary>
      public VIServer Server
      {
         get
         {
            return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId);
         }
      }

      /// <summary>
      /// Gets the role identifier.
      /// </summary>
      public int Id
      {
         [DebuggerStepThrough]
         get { return _id; }
      }

      /// <summary>
      /// Gets the role name.
      /// </summary>
      public string Name
      {
         [DebuggerStepThrough]
         get { return _name; }
      }

      /// <summary>
      /// Gets the unique (from a server point of view) identifier.
      /// </summary>
      public string Uid
      {
         get
         {
            return this._uid;
         }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      /// <summary>
      /// Overrides the default ToString() implementation.
      /// </summary>
      /// <returns>
      /// A string that represents the current object.
      /// </returns>
      public override string ToString()
      {
         return _name;
      }

      #region ExtensionData Members

      /// <summary>
      /// Gets the extension data of the VI object.
      /// </summary>
      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Postpones processing of extension data updates until extension data is unlocked with UnlockUpdates
      /// </summary>
      void ExtensionData.LockUpdates()
      {
         // Do nothing - existing code for VI API functionality
      }

      /// <summary>
      /// Resumes processing extension data updates
      /// </summary>
      void ExtensionData.UnlockUpdates()
      {
         // Do nothing - existing code for VI API functionality
      }

      #endregion
   }
}
