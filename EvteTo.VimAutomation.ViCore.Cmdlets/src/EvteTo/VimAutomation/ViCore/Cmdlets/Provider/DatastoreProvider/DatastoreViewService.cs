using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider
{
   /// <summary>
   /// Static helpers around the server's storage and datastore browser services, with static caches
   /// shared by every caller.
   /// </summary>
   public class DatastoreViewService
   {

      /// <summary>
      ///    Datastore browser cache.
      /// </summary>
      private static CacheDictionary<string, string> _datastoreBrowserCache =
         new CacheDictionary<string, string>(30);

      /// <summary>
      /// The cache for datastores. Key is datastore ID, Value is datastore object
      /// </summary>
      private static CacheDictionary<string, DatastoreInterop> _datastoreCache =
         new CacheDictionary<string, DatastoreInterop>(30);

      /// <summary>
      ///    Datastore Item cache.
      /// </summary>
      private static CacheDictionary<string, DatastoreItemInterop> _datastoreItemCache =
         new CacheDictionary<string, DatastoreItemInterop>(3);

      /// <summary>
      /// Gets the datastore for the given datacenter.
      /// If error occurred, throws System.Exception.
      /// </summary>
      /// <param name="datacenter">Datacenter to retrive the datastore from.</param>
      /// <param name="name">Optional datastore name to filter by.</param>
      /// <returns>A list of DatastoreInterop objects.</returns>
      public static List<DatastoreInterop> GetDatastore(DatacenterInterop datacenter, string name)
      {
         // The name is also passed to the server query; a null or empty name requests every
         // datastore in the datacenter.
         List<DatastoreInterop> _datastores = new List<DatastoreInterop>
               (datacenter.GetClient().StorageService.GetDatastore(
                  new List<VIObjectCoreInterop> { datacenter }, string.IsNullOrEmpty(name) ? null : new string[] { name }, null, false));

         // Update the cache with datastores
         foreach (DatastoreInterop item in _datastores)
         {
            // Every returned datastore is cached, even one that the exact-name check below drops.
            _datastoreCache[item.Uid] = item;
         }

         // Then apply filtering on Datastore objects, if needed
         if (!String.IsNullOrEmpty(name))
         {
            List<DatastoreInterop> tempList = new List<DatastoreInterop>(_datastores);

            _datastores.Clear();
            foreach (DatastoreInterop item in tempList)
            {
               // The server result is filtered again by exact, case-sensitive name equality.
               if (item.Name == name)
               {
                  _datastores.Add(item);
               }
            }
         }

         return _datastores;
      }

      /// <summary>
      /// Gets the datastore items for the given datastore path.
      /// </summary>
      /// <param name="datastore">Datastore to retrive the items from.</param>
      /// <param name="relativePath">The relative path of the item to retrive.</param>
      /// <param name="recurse">It is true, the method must recurse all the child datastores and folders. 
      /// If false the method return only the top level datastore items.</param>
      /// <returns>A list of DatastoreItem objects.</returns>
      public static List<VIObjectCoreInterop> GetDatastoreChildItems(DatastoreInterop datastore, string relativePath, bool recurse, bool namesOnly, string filter)
      {
         String datastoreBrowser = TryGetDatastoreBrowser(datastore);
         // Builds a browser path such as "[ds1] vm/logs" from datastore "ds1" and relative path
         // "vm\logs".
         var path = String.Format("[{0}]", datastore.Name);

         if (!string.IsNullOrEmpty(relativePath))
         {
            path += " " + relativePath.Replace('\\', VimProviderPath.DatastorePathDelimiter);
         }

         List<DatastoreItemInterop> items;

         // Results queried with names only are not cached, so a later lookup never gets a
         // names-only item from the cache.
         if (namesOnly)
         {
            // Only names are needed, so the item list is queried without file query flags.
            items = datastore.GetClient().DatastoreService.GetDatastoreItemList(datastoreBrowser, path, null,
                     recurse, filter);
         }
         else
         {
            items = datastore.GetClient().DatastoreService.GetDatastoreItemList(datastoreBrowser, path, recurse,
                     filter);

            // Update cache.
            foreach (DatastoreItemInterop item in items)
            {
               _datastoreItemCache[item.Uid] = item;
            }
         }

         return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.UpcastList<DatastoreItemInterop, VIObjectCoreInterop>(items);
      }

      /// <summary>
      /// Gets the datastore items for the given datastore folder.
      /// If error occurred, throws System.Exception.
      /// </summary>
      /// <param name="datastoreFolder">Datastore folder to retrive the items from.</param>
      /// <param name="recurse">It is true, the method must recurse all the child datastores and folders. 
      /// If false the method return only the top level datastore items.</param>
      /// <returns>A list of DatastoreItem objects.</returns>
      public static List<VIObjectCoreInterop> GetDatastoreChildItems(DatastoreFolderInterop datastoreFolder,
                                                               bool recurse, bool namesOnly, string filter)
      {
         // The folder stores only the id of its datastore, so the datastore object is resolved
         // from the cache or the server.
         DatastoreInterop ds = GetDatastore(datastoreFolder.GetClient(), datastoreFolder.DatastoreId);
         String datastoreBrowser = TryGetDatastoreBrowser(ds);
         List<DatastoreItemInterop> items;

         if (namesOnly)
         {
            // Only names are needed, so the item list is queried without file query flags.
            items = ds.GetClient().DatastoreService.GetDatastoreItemList(datastoreBrowser, datastoreFolder.DatastoreFullPath,
                     null, recurse, filter);
         }
         else
         {
            items = ds.GetClient().DatastoreService.GetDatastoreItemList(
                     datastoreBrowser, datastoreFolder.DatastoreFullPath, recurse, filter);

            // Update cache.
            foreach (DatastoreItemInterop item in items)
            {
               _datastoreItemCache[item.Uid] = item;
            }
         }

         return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.UpcastList<DatastoreItemInterop, VIObjectCoreInterop>(items);
      }

      /// <summary>
      /// Gets the datastore items for the given datastore path.
      /// If error occurred, throws System.Exception.
      /// </summary>
      /// <param name="datastore">Datastore to retrive the items from.</param>
      /// <param name="relativePath">The relative path of the item to retrive.</param>
      /// <param name="itemType">The type of the item(s) to look for.</param>
      /// <param name="filter">Filter parameter of the "ChildFilter" type.</param>
      /// <returns>The DatastoreItem according to the relative path passed in. If not found, returns null,
      /// and if the input path does not map to a datastore item, an exception will be thrown.</returns>
      public static DatastoreItemInterop GetDatastoreItem(DatastoreInterop datastore,
         string relativePath, DatastoreItemType[] itemType, String filter)
      {
         DatastoreItemInterop item = null;
         string datastoreBrowser = TryGetDatastoreBrowser(datastore);
         string path = String.Format("[{0}]", datastore.Name);

         // Leading delimiters are removed first, e.g. "\vm\a.vmx" becomes "[ds1] vm/a.vmx".
         path += " " + relativePath.TrimStart(VimProviderPath.PathDelimiter).Replace('\\',
            VimProviderPath.DatastorePathDelimiter);

         // The Uid is built in the same form as the Uids of cached items, so the cache can answer
         // without a server call.
         string itemUid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(datastore.Uid, "DatastoreItem", path);

         if (!_datastoreItemCache.TryGetValue(itemUid, out item))
         {
            string fileFolderPath = EvteTo.VimAutomation.ViCore.Util10.DatastorePathHelper.GetParentDirectoryName(path);
            string fileFolderName = EvteTo.VimAutomation.ViCore.Util10.DatastorePathHelper.GetFilename(path);

            // On a cache miss the parent folder is listed without recursion, and the item is then
            // picked out by name.
            List<DatastoreItemInterop> items = datastore.GetClient().DatastoreService.
                                             GetDatastoreItemList(datastoreBrowser, fileFolderPath,
                                             itemType, false, filter);

            if (items != null)
            {
               foreach (DatastoreItemInterop currItem in items)
               {
                  // Every sibling is cached, so later lookups in the same folder are answered from
                  // the cache.
                  _datastoreItemCache[currItem.Uid] = currItem;
                  if (currItem.Name.Equals(fileFolderName))
                  {
                     item = currItem;
                  }
               }
            }
         }

         return item;
      }

      /// <summary>
      ///    Clear all the Item in the Item cache.
      /// </summary>
      public static void ClearItemsCache()
      {
         _datastoreItemCache.Clear();
      }

      public static string TryGetDatastoreBrowser(DatastoreInterop datastore)
      {
         string datastoreBrowser;
         // A miss leaves datastoreBrowser null, which starts the server query below.
         _datastoreBrowserCache.TryGetValue(datastore.Uid, out datastoreBrowser);

         if (datastoreBrowser == null)
         {
            datastoreBrowser = datastore.GetClient().DatastoreService.GetDatastoreBrowserId(datastore.Id);
            _datastoreBrowserCache[datastore.Uid] = datastoreBrowser;
         }
         return datastoreBrowser;
      }


      /// <summary>
      /// Get a Datastore object by it's object ID only.
      /// </summary>
      /// <param name="client">MoService reference</param>
      /// <param name="datastoreId">Datastore ID</param>
      /// <returns>datastore object</returns>
      public static DatastoreInterop GetDatastore(VIAutomation client, string datastoreId)
      {
         DatastoreInterop datastore = null;

         // The cache key joins the connection id and the datastore id, so the same id on two
         // servers gives two separate entries.
         string ds_uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(client.ConnectionId, "Datastore", datastoreId);
         _datastoreCache.TryGetValue(ds_uid, out datastore);

         if (datastore == null)
         {
            // The cast assumes the id names a datastore; an object of another type makes the cast
            // throw.
            datastore = (DatastoreInterop)client.MoService.GetMoById(datastoreId);
            _datastoreCache[datastore.Uid] = datastore;
         }

         return datastore;
      }

      /// <summary>
      /// Check if specified datastore object is exist.
      /// The datastore cache is checked first; only if it holds no entry is the server asked.
      /// </summary>
      /// <param name="client">Server client</param>
      /// <param name="datastoreId">Moref/Id of the datastore object to check</param>
      /// <returns>True if the datastore object is exist on the server, false otherwise.</returns>
      public static bool IsDatastoreExists(VIAutomation client, string datastoreId)
      {
         DatastoreInterop datastore = null;
         bool resultValue = false;

         string ds_uid = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(client.ConnectionId, "Datastore", datastoreId);
         // A cache hit counts as existing without asking the server.
         resultValue = _datastoreCache.TryGetValue(ds_uid, out datastore);

         // If no datastore is found in the cache, check if an object for the specified
         // Moref exists in the server.
         if (datastore == null)
         {
            System.Exception resultException;
            // The server's error is thrown away; any failure simply shows up as false.
            resultValue = client.MoService.IsMoExisting(datastoreId, out resultException);
         }

         return resultValue;
      }
   }
}
