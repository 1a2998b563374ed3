using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface DatastoreService
   {
      /// <summary>
      /// Copy the specified datastore item to a new datastore and creates a new item.
      /// </summary>
      /// <param name="sourceDatacenterUid">Source datacenter UID.</param>
      /// <param name="sourcePath">Source datastore item path to copy.</param>
      /// <param name="destinationDatacenterUid">destination datacenter UID.</param>
      /// <param name="destinationPath">New datastore item path.</param>
      /// <param name="force">flag to indicate whether or not to overwrite an existing file.
      /// The cmdlet fails with a FileAlreadyExists fault if the file exists. Otherwise, it will overwrite any existing file.</param>
      /// <returns>the asynchronous task object</returns>
      /// <remarks>This implementation supports Vim API 2.5 and above</remarks>
      TaskInterop CopyDatastoreItem(string sourceDatacenterUid, string sourcePath, string destinationDatacenterUid, string destinationPath, bool force);

      /// <summary>
      /// Create a new Datastore folder
      /// </summary>
      /// <param name="datacenterUid">the Datacenter UID.</param>
      /// <param name="path">the location of the new folder to be created.</param>
      /// <remarks>This implementation supports Vim API 2.5 and above</remarks>
      void CreateDatastoreDirectory(string datacenterUid, string path);

      /// <summary>
      /// Deletes the specified item from the Datastore.
      /// </summary>
      /// <param name="datacenterUid">the Datacenter Uid</param>
      /// <param name="datastoreBrowserUid">the Datastore browser Uid</param>
      /// <param name="path">the path of the item item to be deleted.</param>
      /// <returns>the asynchronous task object</returns>
      TaskInterop DeleteDatastoreItem(string datacenterUid, string datastoreBrowserUid, string path);

      /// <summary>
      /// Download the specified Datastore item.
      /// </summary>
      /// <param name="sourceDatacenterUid">Source Datacenter Uid.</param>
      /// <param name="sourcePath">Source Datastore item path.</param>
      /// <param name="destinationPath">Destination path.</param>
      /// <returns>the asynchronous task object</returns>
      /// <remarks>The file is fetched over HTTPS from the datastore folder service of the server
      /// (server/folder/path?dcPath=datacenter&amp;dsName=datastore), authenticated with the current session.
      /// </remarks>
      TaskInterop DownloadDatastoreItem(string sourceDatacenterUid, string sourcePath, string destinationPath);

      /// <summary>
      /// Gets the Datacenter of the specified <c>Datastore</c>.
      /// </summary>
      /// <param name="datastoreId">The Id of the <c>Datastore</c> to get the datacenter of.</param>
      /// <returns>The datacenter of the specified <c>Datastore</c>.</returns>
      VIObjectInterop GetDatacenter(string datastoreId);

      /// <summary>
      /// Gets the browser ID of the specified <c>Datastore</c>.
      /// </summary>
      /// <param name="datastoreId">The Id of the <c>Datastore</c> to get the datastore browser for.</param>
      /// <returns>The browser ID of the specified <c>Datastore</c>.</returns>
      string GetDatastoreBrowserId(string datastoreId);

      /// <summary>
      /// get datastore child items.
      /// </summary>
      /// <param name="datastoreBrowserUid">the Datastore browser Uid</param>
      /// <param name="path">the path of the Datastore to be searched.</param>
      /// <param name="recurse">search recursively in all child Datastore items.</param>
      /// <param name="filter">file name filter for the search operation. If null, all files are searched.</param>
      /// <returns>a collection of Datastore items</returns>
      /// <exception cref="VimException"/>
      List<DatastoreItemInterop> GetDatastoreItemList(string datastoreBrowserUid, string path, bool recurse, string filter);

      /// <summary>
      /// get datastore child items.
      /// </summary>
      /// <param name="datastoreBrowserUid">the Datastore browser Uid</param>
      /// <param name="path">the path of the Datastore to be searched.</param>
      /// <param name="itemType">the type of Datastore items to be searched.</param>
      /// <param name="recurse">search recursively in all child Datastore items.</param>
      /// <param name="filter">file name filter for the search operation. If null, all files are searched.</param>
      /// <returns>a collection of Datastore items</returns>
      /// <exception cref="VimException"/>
      List<DatastoreItemInterop> GetDatastoreItemList(string datastoreBrowserUid, string path, DatastoreItemType[] itemType, bool recurse, string filter);

      /// <summary>
      /// Gets the root folder for the datastore.
      /// </summary>
      /// <param name="datastore">the datastore</param>
      /// <returns>the root folder object for the datastore</returns>
      List<DatastoreItemInterop> GetDatastoreRootFolder(params DatastoreInterop[] datastore);

      /// <summary>
      /// Gets the DatastoreFolderImpl implementation of DatastoreItemInterop for the root folder of a datastore.
      /// </summary>
      /// <param name="datastoreRoot">string of the full DS path: "[datastore_name] /"</param>
      /// <param name="dataStoreName">string of the name of the datastore</param>
      /// <param name="datastoreId">The datastore ID.</param>
      /// <returns>DatastoreItemInterop DatastoreFolderImpl of the Datastore Root Folder.</returns>
      DatastoreItemInterop GetDatastoreRootFolder(string datastoreRoot, string dataStoreName, string datastoreId);

      /// <summary>
      /// Moves the specified datastore item to another location.
      /// </summary>
      /// <param name="sourceDatacenterUid">Source datacenter UID.</param>
      /// <param name="sourcePath">Source datastore item path to move.</param>
      /// <param name="destinationDatacenterUid">destination datacenter UID.</param>
      /// <param name="destinationPath">New datastore item path.</param>
      /// <param name="force">flag to indicate whether or not to overwrite an existing file in the destination location.</param>
      /// <returns>the asynchronous task object</returns>
      /// <remarks>This implementation supports Vim API 2.5 and above</remarks>
      TaskInterop MoveDatastoreItem(string sourceDatacenterUid, string sourcePath, string destinationDatacenterUid, string destinationPath, bool force);

      /// <summary>
      /// Upload the specified Datastore item.
      /// </summary>
      /// <param name="sourcePath">Path of the source Datastore item to upload.</param>
      /// <param name="destinationDatacenterUid">Destination Datacenter Uid.</param>
      /// <param name="destinationPath">Destination Datastore item path.</param>
      /// <returns>the asynchronous task object</returns>
      /// <remarks>The file is sent over HTTPS to the datastore folder service of the server
      /// (server/folder/path?dcPath=datacenter&amp;dsName=datastore), authenticated with the current session.
      /// </remarks>
      TaskInterop UploadDatastoreItem(string sourcePath, string destinationDatacenterUid, string destinationPath);
   }
}
