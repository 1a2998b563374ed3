using System;
using System.Diagnostics;

using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using SdkCoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
using TypesPermission = EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Permission;
using ExtensionData = EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement
{
   /// <summary>
   /// Implements the Permission PowerCLI type.
   /// </summary>
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.PermissionInterop" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Permission" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData" />
   internal class PermissionImpl : VersionedObjectImpl, PermissionInterop, TypesPermission
   {
      private readonly string _connectionId;
      private readonly string _entityId;
      private readonly string _entityUid;
      private readonly bool _isGroup;
      private readonly string _principal;
      private readonly bool _propagate;
      private readonly string _role;
      private readonly int _roleId;
      private readonly string _uid;
      private VIObject _entity;
      private readonly Permission _extensionData;

      /// <summary>
      /// The entity UID is required, since the permission UID is built from it.
      /// </summary>
      internal PermissionImpl(string entityId, string entityUid, string roleName, int roleId, string principal, bool propagate,
                              bool isGroup, VIAutomation client, Permission extensionData)
      {
         _entityId = entityId;
         _entityUid = entityUid;
         _role = roleName;
         _roleId = roleId;
         _principal = principal;
         _propagate = propagate;
         _isGroup = isGroup;
         _connectionId = client.ConnectionId;
         // The UID joins role, principal and user-or-group under the entity; for example role
         // Admin, principal DOM\ops and a group give "Admin-DOM\ops-group". Equality and hashing
         // depend only on this value.
         _uid = entityUid.AppendRdn("Permission", roleName + "-" + principal + "-" + (isGroup ? "group" : "user"));
         _extensionData = extensionData;
      }

      #region TypesPermission Members
      /// <summary>
      /// Gets the identifier of the permission entity.
      /// </summary>
      public string EntityId
      {
         [DebuggerStepThrough]
         get { return _entityId; }
      }

      /// <summary>
      /// Gets the entity for which the permission is defined.
      /// </summary>
      public VIObject Entity
      {
         get
         {
            // The entity is looked up once and cached. A lookup that finds nothing leaves it null,
            // so it is tried again on the next read.
            if (_entity == null)
            {
               InitializeEntity();
            }

            return _entity;
         }
      }

      private void InitializeEntity()
      {
         // The client is found again by connection id each time, so this depends on that
         // connection still being registered.
         var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         var entityMoRef = new ManagedObjectReference(_entityId);
         // The result is discarded; only the call's own effect matters here.
         ViewBase.GetViewType(entityMoRef.Type);

         // Datastores are found by listing them all and matching on Id; if none matches, the
         // entity stays null.
         if (entityMoRef.Type == DatastoreImpl.ClassInfo.TypeName)
         {
            foreach (DatastoreInterop datastore in client.StorageService.GetDatastore(null, null, null, false))
            {
               if (((VIObject)datastore).Id == _entityId)
               {
                  _entity = datastore;
                  return;
               }
            }

            return;
         }

         // Datastore clusters are asked for by id; an empty result leaves the entity null.
         if (entityMoRef.Type == DatastoreClusterImpl.ClassInfo.TypeName)
         {
            var datastoreClusters = CommonUtil.CollectStreamToArray<DatastoreClusterInterop>(
               client.StorageService.GetDatastoreClusterStream(new[] { _entityId }, null));
            if (datastoreClusters.Length != 0)
            {
               _entity = datastoreClusters[0];
            }
         }
         else
         {
            try
            {
               // An IndexOutOfRangeException from this lookup is treated as not found, and the
               // inventory lookup below is tried instead.
               _entity = SdkCoreServiceFactory.CoreService.GetObjectById(_entityUid) as VIObject;
            }
            catch (IndexOutOfRangeException)
            {
            }

            if (_entity == null)
            {
               _entity = ((VimClient)client).InventoryService.GetInventory(_entityId);
            }
         }
      }

      /// <summary>
      /// Gets the role which is part of the permission.
      /// </summary>
      public string Role
      {
         [DebuggerStepThrough]
         get { return _role; }
      }

      internal int RoleId
      {
         [DebuggerStepThrough]
         get { return _roleId; }
      }

      /// <summary>
      /// Gets the permission principal.
      /// </summary>
      public string Principal
      {
         [DebuggerStepThrough]
         get { return _principal; }
      }

      /// <summary>
      /// Gets a value indicating whether the permission propagates to children
      /// </summary>
      public bool Propagate
      {
         [DebuggerStepThrough]
         get { return _propagate; }
      }

      /// <summary>
      /// Gets a value indicating whether the permission principal is a group.
      /// </summary>
      public bool IsGroup
      {
         [DebuggerStepThrough]
         get { return _isGroup; }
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
         get { return _uid; }
      }

      /// <summary>
      /// Overrides the default ToString() implementation.
      /// </summary>
      /// <returns>
      /// A string that represents the current object.
      /// </returns>
      public override string ToString()
      {
         return _uid.GetRdnValue();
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

      #region Object Overrides

      /// <summary>
      /// Determines whether the specified System.Object equals the current System.Object.
      /// </summary>
      /// <param name="obj">The System.Object to compare with the current System.Object.</param>
      /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
      /// <filterpriority>2</filterpriority>
      public override bool Equals(object obj)
      {
         // Two permissions are equal when their UIDs match, whatever their other fields hold.
         var p = obj as PermissionImpl;
         if (p == null)
         {
            return false;
         }
         return Uid == p.Uid;
      }

      /// <summary>
      /// Serves as a hash function for a particular type.
      /// </summary>
      /// <returns>
      /// A hash code for the current <see cref="T:System.Object"/>.
      /// </returns>
      public override int GetHashCode()
      {
         return Uid.GetHashCode();
      }

      /// <summary>
      /// Implements the == (equality) operator.
      /// </summary>
      /// <param name="p1">The first object.</param>
      /// <param name="p2">The second object.</param>
      /// <returns>
      /// True if the arguments left and right are equal, false otherwise.
      /// </returns>
      public static bool operator ==(PermissionImpl p1, PermissionImpl p2)
      {
         // Both null, or the same object, compare equal without calling Equals.
         if (ReferenceEquals(p1, p2))
         {
            return true;
         }
         // The object casts keep this check from calling the overloaded operator again, which
         // would recurse forever.
         if ((object) p1 == null || (object) p2 == null)
         {
            return false;
         }
         return p1.Equals(p2);
      }

      /// <summary>
      /// Implements the != (not equal) operator.
      /// </summary>
      /// <param name="p1">The first object.</param>
      /// <param name="p2">The second object.</param>
      /// <returns>
      /// True if the arguments left and right are unequal, false otherwise.
      /// </returns>
      public static bool operator !=(PermissionImpl p1, PermissionImpl p2)
      {
         return !(p1 == p2);
      }
      #endregion
   }
}
