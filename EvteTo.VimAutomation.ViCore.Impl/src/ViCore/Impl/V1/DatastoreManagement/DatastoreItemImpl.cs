/*
 * Describes one file or folder on a datastore by name, paths, type and modification time, and
 * keeps only the connection id rather than a client object. The Uid nests the item under its
 * datastore, which in turn sits under the connection. Both the datastore id and the Datastore
 * object are derived from that nested name. The Datastore object is fetched on first read through
 * the client found for the connection, and the full name is filled in afterwards through
 * SetFullName.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using vCore = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using Util10 = EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   // Names which of the imported namespaces' Datastore types is meant.
   using Datastore = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore;
   public class DatastoreItemImpl : Util10.VersionedObjectImpl,
                                    DatastoreItemInterop
   {
      private string _name;
      private string _folderPath;
      private string _datastoreFullPath;
      private string _fullName;
      private DatastoreItemType _itemType;
      private DateTime? _modifiedTime;
      /// <summary>
      /// Built from the datastore's full path, so two items with the same path in one datastore get
      /// the same Uid.
      /// </summary>
      private readonly string _uid;
      private readonly string _datastoreUid;
      private readonly string _connectionId;
      private Datastore _datastore;

      internal DatastoreItemImpl(VIAutomation client,
         string name,
         string folderPath,
         string datastoreFullPath,
         DatastoreItemType itemType,
         DateTime? modifiedTime,
         string datastoreId)
      {
         this._name = name;
         this._connectionId = client.ConnectionId;
         this._folderPath = folderPath;
         this._datastoreFullPath = datastoreFullPath;
         this._itemType = itemType;
         this._modifiedTime = modifiedTime;
         _datastoreUid = Sdk.Types.V1.DistinguishedName.AppendRdn(client.ConnectionId, "Datastore", datastoreId);
         _uid = Sdk.Types.V1.DistinguishedName.AppendRdn(_datastoreUid, "DatastoreItem", this._datastoreFullPath);
      }

      #region VIObjectCore

      /// <summary>
      /// Looks the client up by connection id on every call instead of holding a reference to it.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      #endregion

      #region DatastoreItem

      public string DatastoreId
      {
         // Reads back the datastore id that the constructor placed into _datastoreUid.
         get { return Sdk.Types.V1.DistinguishedName.GetRdnValue(_datastoreUid, "Datastore"); }
      }

      public Datastore Datastore
      {
         get
         {
            if (_datastore == null)
            {
               InitializeDatastore();
            }
            return _datastore;
         }
      }

      private void InitializeDatastore()
      {
         // Queries the whole datastore list for this connection and keeps only the one this item
         // belongs to.
         var datastores = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId).StorageService
            .GetDatastore(null, null, null, false);
         // Array.Find returns null when no datastore has the matching Uid. _datastore then stays
         // null, so the next read of Datastore queries again.
         var datastoreInterop = Array.Find(datastores, interop => interop.Uid == _datastoreUid);
         _datastore = datastoreInterop;
      }

      public string Name
      {
         get
         {
            return this._name;
         }
      }

      public string FolderPath
      {
         get
         {
            return this._folderPath;
         }
      }

      public string DatastoreFullPath
      {
         get
         {
            return this._datastoreFullPath;
         }
      }

      /// <summary>
      /// Null until SetFullName has been called; ToString returns the same field.
      /// </summary>
      public string FullName
      {
         get { return this._fullName; }
      }

      public DatastoreItemType ItemType
      {
         get
         {
            return this._itemType;
         }
      }

      public DateTime? LastWriteTime
      {
         get
         {
            return this._modifiedTime;
         }
      }

      public string Uid
      {
         get { return _uid; }
      }

      void DatastoreItem.SetFullName(string value)
      {
         this._fullName = value;
      }

      #endregion DatastoreItem

      public override string ToString()
      {
         return this._fullName;
      }
   }
}
