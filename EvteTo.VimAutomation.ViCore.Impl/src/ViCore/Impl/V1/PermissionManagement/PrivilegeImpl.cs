using System.Diagnostics;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using TypesPrivilege = EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Privilege;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement
{
   /// <summary>
   /// Implements the PowerCLI basic Privilege type.
   /// </summary>
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.PrivilegeInterop" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Privilege" />
   public class PrivilegeImpl : VersionedObjectImpl, PrivilegeInterop, TypesPrivilege, EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop
   {
      private readonly string _connectionId;
      private readonly string _description;
      private readonly string _id;
      private readonly string _name;
      private readonly string _serverId;
      private readonly string _uid;
      private readonly object _extensionData;

      /// <summary>
      /// ServerId and the connection id both come from the client's ConnectionId, so they always
      /// hold the same value.
      /// </summary>
      internal PrivilegeImpl(string description, string id, string name, VIAutomation client, object extensionData)
      {
         _description = description;
         _serverId = client.ConnectionId;
         _id = id;
         _connectionId = client.ConnectionId;
         _name = name;
         // The UID is scoped to the connection and built from the privilege id, so the same
         // privilege seen through two connections gets two UIDs.
         _uid = _connectionId.AppendRdn("Privilege", id); 
         _extensionData = extensionData;
      }

      #region TypesPrivilege Members

      /// <summary>
      /// Gets the description of the privilege.
      /// </summary>
      public string Description
      {
         [DebuggerStepThrough]
         get { return _description; }
      }
      /// <summary>
      /// Gets the server identificator
      /// </summary>
      public string ServerId
      {
         [DebuggerStepThrough]
         get { return _serverId; }
      }

      /// <summary>
      /// Gets the <seealso cref="VIServer"/> object that represents the server connection.
      /// </summary>
      public VIServer Server
      {
         // The server is looked up on each read instead of being stored, so it follows whatever is
         // registered for this connection right now.
         get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId); }
      }

      /// <summary>
      /// Gets the id of the privilege.
      /// </summary>
      public string Id
      {
         [DebuggerStepThrough]
         get { return _id; }
      }

      #endregion

      #region VIObjectCoreInterop Members

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      /// <summary>
      /// Gets the unique (from a server point of view) identifier.
      /// </summary>
      public string Uid 
      {
         [DebuggerStepThrough]
         get
         {
            return _uid;
         }
      }

      #endregion

      #region NamedObjectImpl Members

      /// <summary>
      /// Gets the name of the VI object.
      /// </summary>
      public string Name
      {
         [DebuggerStepThrough]
         get { return _name; }
      }
      #endregion

      #region Object Overrides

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

      #endregion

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
