using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using CmdletTaskInfoImpl = EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public class DatastoreServiceImpl : DatastoreService
    {
        private readonly VimClient _client;

        /// <summary>
        /// Constructs an instance of the <c>DatastoreServiceImpl</c> class.
        /// </summary>
        /// <param name="client">The VimClient instance in which context the invocation is performed.</param>
        public DatastoreServiceImpl(VimClient client)
        {
            _client = client;
        }       

        /// <summary>
        /// Gets the browser ID of the specified <c>Datastore</c>.
        /// </summary>
        /// <param name="datastoreId">The Id of the <c>Datastore</c> to get the datastore browser for.</param>
        /// <returns>The browser ID of the specified <c>Datastore</c>.</returns>
        public string GetDatastoreBrowserId(string datastoreId)
        {
            var datastore = new EvteTo.Vim.Datastore(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(datastoreId));
            try
            {
                datastore.UpdateViewData(new string[] { "browser" });
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_GetDatastoreBrowserId_ViError", e);
            }
            // The property refresh can succeed and still leave Browser unset. That case is
            // reported as a separate not-found error.
            if (datastore.Browser == null)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_DatastoreServiceImpl_GetDatastoreBrowserId_NotFound", ErrorCategory.InvalidResult, null, null, typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId, datastoreId);
            }
            return DistinguishedName.AppendRdn(_client.ConnectionId, "DatastoreBrowser",
                InteropHelper.ConvertToStringId(datastore.Browser));
        }

        /// <summary>
        /// Gets the Datacenter of the specified <c>Datastore</c>.
        /// </summary>
        /// <param name="datastoreId">The Id of the <c>Datastore</c> to get the datacenter of.</param>
        /// <returns>The datacenter of the specified <c>Datastore</c>.</returns>
        public VIObjectInterop GetDatacenter(string datastoreId)
        {
            VIObjectInterop value;
            // Every call rebuilds the full datastore-to-datacenter map from the server. A
            // datastore that is not in the map returns null, not an error.
            GetDatacenterDatastoreList().TryGetValue(datastoreId, out value);
            return value;
        }

        /// <summary>
        /// get datastore child items.
        /// </summary>
        /// <param name="datastoreBrowserUid">the Datastore browser Uid</param>
        /// <param name="path">the path of the Datastore to be searched.</param>
        /// <param name="recurse">search recursively in all child Datastore items.</param>
        /// <param name="filter">file name filter for the search operation. If null, all files are searched.</param>
        /// <returns>a collection of Datastore items</returns>
        /// <exception cref="VimException"/>
        public List<DatastoreItemInterop> GetDatastoreItemList(string datastoreBrowserUid, string path, bool recurse, string filter)
        {
            // This overload searches for every DatastoreItemType, including Unknown, so it also
            // triggers the second, untyped search.
            return GetDatastoreItemList(datastoreBrowserUid, path, (DatastoreItemType[])Enum.GetValues(typeof(DatastoreItemType)), recurse, filter);
        }

        /// <summary>
        /// Deletes the specified item from the Datastore.
        /// </summary>
        /// <param name="datacenterUid">the Datacenter Uid</param>
        /// <param name="datastoreBrowserUid">the Datastore browser Uid</param>
        /// <param name="path">the path of the item item to be deleted.</param>
        /// <returns>the asynchronous task object</returns>
        public TaskInterop DeleteDatastoreItem(string datacenterUid, string datastoreBrowserUid, string path)
        {
            TaskInterop task = null;
            // On API 2.5 and above, a server task is returned. On older servers, the item is
            // deleted synchronously through the browser and the method returns null, so callers
            // must accept a null task.
            if (_client.ConnectivityService.IsApiVersionSupported(2, 5))
            {
                task = DeleteDatastoreItem(DistinguishedName.GetRdnValue(datacenterUid), path);
            }
            else
            {
                //fall back to the DatastoreBrowser API
                DatastoreBrowserDeleteItem(datastoreBrowserUid, path);
            }
            return task;
        }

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
        public TaskInterop UploadDatastoreItem(string sourcePath, string destinationDatacenterUid, string destinationPath)
        {
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            // The transfer runs inside a client-side task. Progress events update its percentage,
            // and the task is set to 100 once UploadFile returns.
            return ClientSideTaskImpl.Run(Strings.Client20_DatastoreServiceImpl_UploadDatastoreItem_TaskName, null, (task, taskResult) =>
                {
                    _client.StorageService.UploadFile(sourcePath, GetUrlByDatastorePathAndDatacenter(destinationPath, destinationDatacenterUid), _client.ConnectivityService.GetSessionSecret(), new ProgressChangedEventHandler((sender, e) => ((ClientSideTaskImpl)task).SetPercentComplete(e.ProgressPercentage)), _client.ConnectivityService.GetValidationHandlerForCurrentServer());
                    ((ClientSideTaskImpl)task).SetPercentComplete(100);
                    return null;
                });
        }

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
        public TaskInterop DownloadDatastoreItem(string sourceDatacenterUid, string sourcePath, string destinationPath)
        {
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            return ClientSideTaskImpl.Run(Strings.Client20_DatastoreServiceImpl_DownloadDatastoreItem_TaskName, null, (task, taskResult) =>
                {
                    // The terminating scope makes errors reported during the wait end the task
                    // rather than only being logged.
                    using (ErrorCallbackScope.CreateTerminatingScope())
                    {
                        _client.TaskService.WaitForTask(
                            _client.StorageService.DownloadFile(
                                GetUrlByDatastorePathAndDatacenter(sourcePath, sourceDatacenterUid),
                                destinationPath,
                                _client.ConnectivityService.GetSessionSecret(),
                                (sender, e) => ((ClientSideTaskImpl)task).SetPercentComplete(e.ProgressPercentage),
                                (sender, e) => ((ClientSideTaskImpl)task).SetPercentComplete(100),
                                _client.ConnectivityService.GetValidationHandlerForCurrentServer()),
                            EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
                    }

                    return null;
                });
        }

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
        public List<DatastoreItemInterop> GetDatastoreItemList(string datastoreBrowserUid, string path, DatastoreItemType[] itemType, bool recurse, string filter)
        {
            Dictionary<string, DatastoreItemInterop> result = new Dictionary<string, DatastoreItemInterop>();
            List<HostDatastoreBrowserSearchResults> searchResult;

            string datastoreBrowserId = DistinguishedName.GetRdnValue(datastoreBrowserUid);
            searchResult = ExecuteDatastoreSearch(datastoreBrowserId, path, recurse, itemType, false, filter);
            ProcessSearchResult(result, searchResult);

            // The typed queries cannot match items that fit no query type. When Unknown is
            // requested, a second search without any query is run. Results from both searches are
            // merged by full path, and items from the first search win.
            if (itemType != null && Array.IndexOf(itemType, DatastoreItemType.Unknown) > -1)
            {
                searchResult = ExecuteDatastoreSearch(datastoreBrowserId, path, recurse, null, false, filter);
                ProcessSearchResult(result, searchResult);
            }
            return new List<DatastoreItemInterop>(result.Values);
        }

        /// <summary>
        /// Gets the root folder for the datastore.
        /// </summary>
        /// <param name="datastore">the datastore</param>
        /// <returns>the root folder object for the datastore</returns>
        public List<DatastoreItemInterop> GetDatastoreRootFolder(params DatastoreInterop[] datastore)
        {
            List<DatastoreItemInterop> datastoreRootList = new List<DatastoreItemInterop>();
            if (datastore != null)
            {
                foreach (DatastoreInterop item in datastore)
                {
                    datastoreRootList.Add(new DatastoreRootFolderImpl(item));
                }
            }
            return datastoreRootList;
        }

        /// <summary>
        /// Retrieves the datastore disk file for the specified datastore path
        /// </summary>
        /// <param name="datastoreId">The datastore ID</param>
        /// <param name="datastorePath">The path to the datastore</param>
        /// <param name="exactMatch">flag indicating that an exact match on the datastore path is desired</param>
        /// <param name="recurse">flag indicating whether to search through the datastore path recursively.</param>
        /// <returns>List containing the wrapper object for the vmdk present in the datastorePath
        /// along with it's corresponding size, datacenter and datastore</returns>
        /// <exception cref="VimException"/>
        internal List<DatastoreVMDiskFileImpl> GetDatastoreVMDiskFile(string datastoreId,
                                                                      string datastorePath,
                                                                      bool exactMatch,
                                                                      bool recurse)
        {
            List<DatastoreVMDiskFileImpl> vmdkResult = new List<DatastoreVMDiskFileImpl>();

            // Validate the specified datastorePath
            DatastorePathHelper.ValidateDatastorePath(datastorePath);

            string searchPath;
            // For an exact match, only the parent directory is searched, which avoids walking
            // subfolders. The single wanted path is then picked out of the results below.
            if (exactMatch)
            {
                // If we are expected to return only the exact match and not the subfolder matches,
                // we suffice with looking for the result in the parent directory
                searchPath = DatastorePathHelper.GetParentDirectoryName(datastorePath);
            }
            else
            {
                searchPath = datastorePath;
            }

            // Get the Datastore Browser ID
            string datastoreBrowserId = GetDatastoreBrowserId(datastoreId);

            Dictionary<string, DatastoreItemInterop> result = new Dictionary<string, DatastoreItemInterop>();
            List<HostDatastoreBrowserSearchResults> searchResult;
            searchResult = ExecuteDatastoreSearch(
                DistinguishedName.GetRdnValue(datastoreBrowserId),
                searchPath,
                recurse,
                new DatastoreItemType[] { DatastoreItemType.VmDiskFile },
                true,
                null);
            ProcessSearchResult(result, searchResult);

            // Set the desired search path depending on whether we are expected to retrieve the 
            // exact match or not
            string normalizedSearchPath = datastorePath;
            if (exactMatch)
            {
                string itemName;
                string datastoreName;
                DatastorePathHelper.ParseDatastorePath(datastorePath, out datastoreName, out itemName);
                // The path is re-parsed and rebuilt, so it takes the same form as the
                // DatastoreFullPath values produced by ProcessSearchResult.
                normalizedSearchPath = DatastorePathHelper.MakeDatastorePath(datastoreName, itemName);
            }

            // Compare the DatastoreFullPath of each result with either the exact match search path
            // or with the datastorePath if a full tree match is desired.
            foreach (DatastoreVMDiskFileImpl file in result.Values)
            {
                // If we need the exact match, if the result found matches the search
                // path, return that.
                if (exactMatch)
                {
                    // Results with the different leading and trailing case
                    // should also be deemed equivalent to the search path
                    if (!file.DatastoreFullPath.Equals(normalizedSearchPath,
                                                      StringComparison.OrdinalIgnoreCase))
                    {
                        // In exact mode, only the first case-insensitive match is returned and the
                        // loop stops there.
                        continue;
                    }

                    vmdkResult.Add(file);
                    break;
                }

                // A "/" is added to non-root paths, so "[ds] vm" does not also match "[ds]
                // vm2/...". This runs inside the loop, but after the first pass the path already
                // ends with "/" and it is not changed again.
                if (!(datastorePath.EndsWith("/")) && (!DatastorePathHelper.IsDatastoreRootPath(datastorePath)))
                {
                    datastorePath = datastorePath + "/";
                }
                // Return results which start with the specified DS path, regardless of case
                if (file.DatastoreFullPath.StartsWith(datastorePath,
                                                      StringComparison.OrdinalIgnoreCase))
                {
                    vmdkResult.Add(file);
                }
            }
            return vmdkResult;
        }

        /// <summary>
        /// Retrieves the datastore item of the given datastore at the specified datastore path
        /// </summary>
        /// <param name="datastoreId">The datastore ID</param>
        /// <param name="datastorePath">The path to the datastore</param>
        /// <returns>The datastore item at the specified location</returns>
        /// <exception cref="VimException"/>
        internal DatastoreItemInterop GetDatastoreItem(string datastoreId, string datastorePath)
        {
            DatastoreItemInterop result = null;
            DatastorePathHelper.ValidateDatastorePath(datastorePath);

            string parentPath = DatastorePathHelper.GetParentDirectoryName(datastorePath);
            string datastoreBrowserId = GetDatastoreBrowserId(datastoreId);

            List<DatastoreItemInterop> results;
            // A search error from the parent path is treated the same as not finding the item, so
            // the method returns null. Other exception types still propagate.
            try
            {
                results = GetDatastoreItemList(datastoreBrowserId, parentPath, false, null);
            }
            // Just catch the VimException, so that we can see other exceptions such as NullReferenceException during testing.
            // The other exceptions would have to be caught during test.
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException)
            {
                results = null;
            }

            if (results != null)
            {
                foreach (var r in results)
                {
                    if (r.DatastoreFullPath.Equals(datastorePath, StringComparison.OrdinalIgnoreCase))
                    {
                        result = r;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the Dictionary of Datastores and the Datacenters they belong to
        /// </summary>
        /// <returns>Dictionary with Datastore MoRef string as the key and the Datacenter
        /// it's a part of as the value.</returns>
        internal Dictionary<string, VIObjectInterop> GetDatacenterDatastoreList()
        {
            EvteTo.Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
            IList<EntityViewBase> datacenterEntities;
            Dictionary<string, VIObjectInterop> result;
            try
            {
                datacenterEntities = viClient.FindEntityViews(typeof(Datacenter), viClient.ServiceContent.RootFolder, null,
                    new string[] { "name", "datastore" });
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_UploadDatastoreItem_ViError", e);
            }

            result = new Dictionary<string, VIObjectInterop>();

            if (datacenterEntities != null)
            {
                foreach (var entity in datacenterEntities)
                {
                    var datacenter = (Datacenter)entity;
                    var datacenterImpl = new VIObjectImpl(InteropHelper.ConvertToStringId(datacenter.MoRef), _client.MoService.DecodeMoName(datacenter.Name), "Datastore", _client);

                    if (datacenter.Datastore != null)
                    {
                        foreach (var ds in datacenter.Datastore)
                        {
                            // A datastore listed under several datacenters maps to the last one
                            // enumerated.
                            result[InteropHelper.ConvertToStringId(ds)] = datacenterImpl;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the specified item from the Datastore.
        /// </summary>
        /// <param name="datacenterId">the Datacenter id</param>
        /// <param name="path">the path of the item item to be deleted.</param>
        /// <returns>the asynchronous task object</returns>
        /// <remarks>This implementation supports Vim API 2.5 and above</remarks>
        internal TaskInterop DeleteDatastoreItem(string datacenterId, string path)
        {
            // This overload is reached directly from internal callers, so it checks the API
            // version itself.
            if (!_client.ConnectivityService.IsApiVersionSupported(2, 5))
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_DatastoreServiceImpl_DeleteItem_OperationNotSupported", ErrorCategory.NotImplemented, null, null, typeof(VimException),
                    ResourceHelper.ResourceService, null);
            }

            EvteTo.Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
            FileManager fileManager = new FileManager(viClient, viClient.ServiceContent.FileManager);
            ManagedObjectReference dcMoref = InteropHelper.ConvertToMoRef(datacenterId);

            ManagedObjectReference fileManagerTask;
            try
            {
                fileManagerTask = fileManager.DeleteDatastoreFile_Task(path, dcMoref);
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_CopyDatastoreFile_ViError", e);
            }

            return _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(fileManagerTask, "Task"),
                new CmdletTaskInfoImpl(CmdletTaskNameListViCore.DELETE_DATASTORE_ITEM, false));
        }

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
        public TaskInterop CopyDatastoreItem(string sourceDatacenterUid, string sourcePath, string destinationDatacenterUid, string destinationPath, bool force)
        {
            if (!_client.ConnectivityService.IsApiVersionSupported(2, 5))
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_DatastoreServiceImpl_CopyDatastoreItem_OperationNotSupported", ErrorCategory.NotImplemented, null, null, typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId);
            }

            // The source and destination datacenters must belong to the same connection, because a
            // single FileManager call handles both.
            if (DistinguishedName.GetConnectionDn(sourceDatacenterUid) !=
                DistinguishedName.GetConnectionDn(destinationDatacenterUid))
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_DatastoreServiceImpl_CopyDatastoreItem_InvalidDatacenterClient", ErrorCategory.InvalidArgument, null, null, typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId);
            }

            EvteTo.Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
            FileManager fileManager = new FileManager(viClient, viClient.ServiceContent.FileManager);
            ManagedObjectReference srcDcMoref = InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(sourceDatacenterUid));
            ManagedObjectReference dstDcMoref = InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(destinationDatacenterUid));

            ManagedObjectReference fileManagerTask;
            try
            {
                fileManagerTask = fileManager.CopyDatastoreFile_Task(sourcePath, srcDcMoref, destinationPath, dstDcMoref, force);
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_CopyDatastoreFile_ViError", e);
            }

            return _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(fileManagerTask, "Task"),
                new CmdletTaskInfoImpl(CmdletTaskNameListViCore.COPY_DATASTORE_ITEM, false));
        }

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
        public TaskInterop MoveDatastoreItem(string sourceDatacenterUid, string sourcePath, string destinationDatacenterUid, string destinationPath, bool force)
        {
            if (!_client.ConnectivityService.IsApiVersionSupported(2, 5))
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_DatastoreServiceImpl_MoveDatastoreItem_OperationNotSupported", ErrorCategory.NotImplemented, null, null, typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId);
            }

            if (DistinguishedName.GetConnectionDn(sourceDatacenterUid) !=
                DistinguishedName.GetConnectionDn(destinationDatacenterUid))
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_DatastoreServiceImpl_MoveDatastoreItem_InvalidDatacenterClient", ErrorCategory.InvalidArgument, null, null, typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId);
            }

            EvteTo.Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
            FileManager fileManager = new FileManager(viClient, viClient.ServiceContent.FileManager);
            ManagedObjectReference srcDcMoref = InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(sourceDatacenterUid));
            ManagedObjectReference dstDcMoref = InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(destinationDatacenterUid));
            ManagedObjectReference fileManagerTask;

            // If we are connected to a vCenter, the MoveDatastoreFile_Task will fail with
            // a FileAlreadyExistsFault exception even though the Force flag has been set to true
            // because of a bug in the Vim API.
            // If "Force" is set to true and we are connected to a vCenter, first try to delete the 
            // destination files if it exists.
            // 
            // The try-catch block is required to suppress the exception which is raised
            // if no files need to be deleted
            if (!_client.ConnectivityService.IsEsxSession() & force)
            {
                // Any error here is swallowed, including when there is nothing to delete. A real
                // delete failure will then show up through the move that follows.
                try
                {
                    fileManager.DeleteDatastoreFile(destinationPath, dstDcMoref);
                }
                catch
                {
                }
            }

            try
            {
                fileManagerTask = fileManager.MoveDatastoreFile_Task(sourcePath, srcDcMoref, destinationPath, dstDcMoref, force);
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_CopyDatastoreFile_ViError", e);
            }

            return _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(fileManagerTask, "Task"),
                new CmdletTaskInfoImpl(CmdletTaskNameListViCore.COPY_DATASTORE_ITEM, false));
        }

        /// <summary>
        /// Create a new Datastore folder
        /// </summary>
        /// <param name="datacenterUid">the Datacenter UID.</param>
        /// <param name="path">the location of the new folder to be created.</param>
        /// <remarks>This implementation supports Vim API 2.5 and above</remarks> 
        public void CreateDatastoreDirectory(string datacenterUid, string path)
        {            
            CreateDatastoreDirectory(InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(datacenterUid)), path);
        }

        // Internal methods start here
    
        /// <summary>
        /// Create a new Datastore folder
        /// </summary>
        /// <param name="datacenterMoRef">the Datacenter MoRef.</param>
        /// <param name="path">the location of the new folder to be created.</param>
        /// <remarks>This implementation supports Vim API 2.5 and above</remarks> 
        internal void CreateDatastoreDirectory(ManagedObjectReference datacenterMoRef, string path)
        {
            if (!_client.ConnectivityService.IsApiVersionSupported(2, 5))
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_DatastoreServiceImpl_CreateFolder_OperationNotSupported", ErrorCategory.NotImplemented, null, null, typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId);
            }

            EvteTo.Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
            FileManager fileManager = new FileManager(viClient, viClient.ServiceContent.FileManager);
            try
            {
                fileManager.MakeDirectory(path, datacenterMoRef, true);
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_MakeDatastoreDirectory_ViError", e);
            }
        }

        /// <summary>
        /// Creates a parent folder(s) if not exists for the specified item.
        /// </summary>
        /// <param name="datacenterId">The datacenter id</param>
        /// <param name="datastoreId">The datastore id</param>
        /// <param name="path">The datastore item</param>
        internal void CreateParentFolder(string datacenterId, string datastoreId, string path)
        {
            string parent = DatastorePathHelper.GetParentDirectoryName(path);
            // Nothing is created when the parent is the datastore root. The trailing delimiter is
            // trimmed before the lookup, because GetDatastoreItem compares full paths without it.
            if (!DatastorePathHelper.IsDatastoreRootPath(parent))
            {
                parent = parent.TrimEnd(VimProviderPath.DatastorePathDelimiter);
                // The folder is only created when the lookup finds nothing. MakeDirectory is
                // called with its create-parents flag set, so missing intermediate folders are
                // also made.
                if (GetDatastoreItem(datastoreId, parent) == null)
                {
                    CreateDatastoreDirectory(InteropHelper.ConvertToMoRef(datacenterId), parent);
                }
            }
        }

        #region private methods

        /// <summary>
        /// Gets the DatastoreFolderImpl implementation of DatastoreItemInterop for the root folder of a datastore.
        /// </summary>
        /// <param name="datastoreRoot">string of the full DS path: "[datastore_name] /"</param>
        /// <param name="dataStoreName">string of the name of the datastore</param>
        /// <param name="datastoreId">The datastore ID.</param>
        /// <returns>DatastoreItemInterop DatastoreFolderImpl of the Datastore Root Folder.</returns>
        public DatastoreItemInterop GetDatastoreRootFolder(string datastoreRoot, string dataStoreName,
            string datastoreId)
        {
            // The datastore name is used both as the folder path and as the item name.
            return new DatastoreFolderImpl(_client, datastoreRoot, dataStoreName, dataStoreName, DatastoreItemType.Folder, null, datastoreId);
        }

        private string GetUrlByDatastorePathAndDatacenter(string datastorePath, string datacenterUid)
        {
            // Strips the trailing "sdk" segment and the slash before it from the service URL, so
            // the file URL is built on the server root. The service URL must contain "sdk"; if it
            // does not, LastIndexOf returns -1 and Substring throws.
            string folderServiceUrl = _client.Config.ServiceUrl.Substring(0, _client.Config.ServiceUrl.LastIndexOf("sdk") - 1);

            string dcPath;
            string dsName;

            // The out arguments are datastore name first, then item path. In this method the item
            // path lands in dcPath, which is later used as the folder part of the URL rather than
            // the datacenter path.
            DatastorePathHelper.ParseDatastorePath(datastorePath, out dsName, out dcPath);

            string inventoryPath = _client.InventoryService.GetInventoryPath(DistinguishedName.GetRdnValue(datacenterUid));
            char[] pathDelimiters = new char[] { VimProviderPath.PathDelimiter, VimProviderPath.AlternatePathDelimiter };
            // The inventory path is split on either delimiter after trimming, and the first
            // segment is dropped when joining. For "/Root/Sub/DC1" the segments are Root, Sub,
            // DC1, and the result is "Sub/DC1", which becomes the dcPath query value.
            string[] inventorySegments = inventoryPath.Trim(pathDelimiters).Split(pathDelimiters);
            inventoryPath = string.Join(VimProviderPath.DatastorePathDelimiter.ToString(), inventorySegments, 1, inventorySegments.Length-1);

            // Each segment of the item path is URL-encoded on its own and rejoined with "/", so
            // the separators stay literal and a space inside a name becomes "+". An empty item
            // path gives one empty segment and Aggregate returns it unchanged.
            dcPath = dcPath.Split('/').ToArray().Select(HttpUtility.UrlEncode).Aggregate((current, next) => string.Format("{0}/{1}", current, next));
            return string.Format("{0}/folder/{1}?dcPath={2}&dsName={3}", folderServiceUrl, dcPath, HttpUtility.UrlEncode(inventoryPath), HttpUtility.UrlEncode(dsName));
        }

        private void DatastoreBrowserDeleteItem(string datastoreBrowser, string path)
        {
            HostDatastoreBrowser datastoreBrowserMoref = new HostDatastoreBrowser(_client.ConnectivityService.ViNetClient,
                InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(datastoreBrowser)));

            try
            {
                datastoreBrowserMoref.DeleteFile(path);
            }
            catch (Exception e)
            {
                VimException vimException =
                    _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_DatastoreBrowserDeleteItem_ViError", e);
                // FileNotFound is ignored, so deleting an item that does not exist succeeds
                // silently. Every other converted error is rethrown.
                if (!(vimException is EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.FileNotFound))
                {
                    throw vimException;
                }
            }
        }

        private List<HostDatastoreBrowserSearchResults> ExecuteDatastoreSearch(
            string datastoreBrowserId, string datastorePath,
            bool recurse, IEnumerable<DatastoreItemType> itemType, bool includeVmdkDetails, string filter)
        {
            HostDatastoreBrowser datastoreBrowserMoref = new HostDatastoreBrowser(_client.ConnectivityService.ViNetClient,
                InteropHelper.ConvertToMoRef(datastoreBrowserId));

            List<HostDatastoreBrowserSearchResults> searchResult = new List<HostDatastoreBrowserSearchResults>();
            var searchSpec = PrepareDatastoreSearch(itemType, includeVmdkDetails);
            // The search is always case-insensitive, so a filter pattern matches names regardless
            // of case.
            searchSpec.SearchCaseInsensitive = true;
            // A null or empty filter leaves MatchPattern unset, so all names match.
            if (!String.IsNullOrEmpty(filter))
            {
                searchSpec.MatchPattern = new[] { filter };
            }

            try
            {
                if (recurse)
                {
                    searchResult.AddRange(datastoreBrowserMoref.SearchDatastoreSubFolders(datastorePath, searchSpec));
                }
                else
                {
                    searchResult.Add(datastoreBrowserMoref.SearchDatastore(datastorePath, searchSpec));
                }
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_DatastoreServiceImpl_ExecuteDatastoreSearch_ViError", e);
            }

            return searchResult;
        }

        private HostDatastoreBrowserSearchSpec PrepareDatastoreSearch(IEnumerable<DatastoreItemType> itemType,
                                                                bool includeVmdkDetails)
        {
            FileQueryFlags fileFlags = new FileQueryFlags();
            fileFlags.FileSize = true;
            // FileType details are only asked for when type queries are sent. This lets the
            // untyped search used for Unknown items come back as plain FileInfo entries.
            fileFlags.FileType = itemType != null;
            fileFlags.Modification = true;

            HostDatastoreBrowserSearchSpec searchSpec = new HostDatastoreBrowserSearchSpec();
            searchSpec.Details = fileFlags;
            searchSpec.SortFoldersFirst = true;

            if (itemType != null)
            {
                // Type queries are only built for API 2.5 and above. On older servers the spec has
                // no Query, so every item is returned without a type.
                if (_client.ConnectivityService.IsApiVersionSupported(2, 5))
                {
                    List<FileQuery> queries = new List<FileQuery>();
                    foreach (DatastoreItemType type in itemType)
                    {
                        switch (type)
                        {
                            case DatastoreItemType.Folder:
                                queries.Add(new FolderFileQuery());
                                break;

                            case DatastoreItemType.FloppyImageFile:
                                queries.Add(new FloppyImageFileQuery());
                                break;

                            case DatastoreItemType.IsoImageFile:
                                queries.Add(new IsoImageFileQuery());
                                break;

                            case DatastoreItemType.VmDiskFile:

                                VmDiskFileQuery vmDiskSearch = new VmDiskFileQuery();
                                if (includeVmdkDetails)
                                {
                                    vmDiskSearch.Details = new VmDiskFileQueryFlags();
                                    vmDiskSearch.Details.CapacityKb = true;
                                    vmDiskSearch.Details.DiskType = true;
                                    vmDiskSearch.Details.DiskExtents = true;
                                    vmDiskSearch.Details.ControllerType = true;
                                    vmDiskSearch.Details.Thin = true;
                                    vmDiskSearch.Details.HardwareVersion = true;
                                }
                                queries.Add(vmDiskSearch);
                                break;

                            case DatastoreItemType.VmLogFile:
                                queries.Add(new VmLogFileQuery());
                                break;

                            case DatastoreItemType.VmSnapshotFile:
                                queries.Add(new VmSnapshotFileQuery());
                                break;

                            case DatastoreItemType.VmNvramFile:
                                queries.Add(new VmNvramFileQuery());
                                break;

                            case DatastoreItemType.VmConfigFile:
                                queries.Add(new VmConfigFileQuery());
                                break;
                        }
                    }
                    searchSpec.Query = queries.ToArray();
                }
            }
            return searchSpec;
        }

        private void ProcessSearchResult(IDictionary<string, DatastoreItemInterop> result,
                                 IEnumerable<HostDatastoreBrowserSearchResults> searchResult)
        {
            // datastore prefix {[name]}{/} and item name.
            foreach (HostDatastoreBrowserSearchResults hostSearchResult in searchResult)
            {
                // removes the tailing "/"
                string shortenDatastorePath = hostSearchResult.FolderPath.TrimEnd('/');
                if (hostSearchResult.File != null)
                {
                    foreach (EvteTo.Vim.FileInfo file in hostSearchResult.File)
                    {
                        DateTime? modifiedTime = file.Modification;
                        if (modifiedTime.HasValue)
                        {
                            // Modification times are reported in local time. Values that are
                            // already local are left unchanged, so they are not shifted twice.
                            if (modifiedTime.Value.Kind != DateTimeKind.Local)
                            {
                                modifiedTime = modifiedTime.Value.ToLocalTime();
                            }
                        }
                        long? fileSize = file.FileSize;
                        DatastoreItemType itemType = DatastoreItemType.File;
                        if (file is FolderFileInfo)
                        {
                            itemType = DatastoreItemType.Folder;
                        }
                        else if (file is FloppyImageFileInfo)
                        {
                            itemType = DatastoreItemType.FloppyImageFile;
                        }
                        else if (file is IsoImageFileInfo)
                        {
                            itemType = DatastoreItemType.IsoImageFile;
                        }
                        else if (file is VmConfigFileInfo)
                        {
                            itemType = DatastoreItemType.VmConfigFile;
                        }
                        else if (file is VmDiskFileInfo)
                        {
                            itemType = DatastoreItemType.VmDiskFile;
                        }
                        else if (file is VmLogFileInfo)
                        {
                            itemType = DatastoreItemType.VmLogFile;
                        }
                        else if (file is VmNvramFileInfo)
                        {
                            itemType = DatastoreItemType.VmNvramFile;
                        }
                        else if (file is VmSnapshotFileInfo)
                        {
                            itemType = DatastoreItemType.VmSnapshotFile;
                        }

                        DatastoreItemInterop item;

                        // DatastoreFullPath Ends with the main file name with no "/".
                        string DatastoreFullPath = shortenDatastorePath.Trim();
                        // for the datastore root the path is {[ds name]} + " " + {filename},
                        // otherwise {folder path} + "/" + {filename}.
                        if (DatastorePathHelper.IsDatastoreRootPath(DatastoreFullPath))
                        {
                            DatastoreFullPath = DatastoreFullPath + " " + file.Path;
                        }
                        else
                        {
                            DatastoreFullPath = DatastoreFullPath + "/" + file.Path;
                        }

                        // Inorder to work around the shortcoming of the vm-disk existing in the tables as 
                        // 'VMDisk' or 'Folder', we need to forcibly mark the item as vm-disk 
                        // even if we have already created it as a folder, since for capacities less than 2Gb, 
                        // the files are created in the root folder of the VM location.
                        bool forceMarkVmdkFlag = false;
                        // A disk can come back once as a VMDisk and once as a Folder, across
                        // searches or within the same search. When a VMDisk entry already exists
                        // for this full path, the current entry keeps the VMDisk type so it cannot
                        // demote it.
                        if (result.ContainsKey(DatastoreFullPath) && result[DatastoreFullPath].ItemType == DatastoreItemType.VmDiskFile)
                        {
                            itemType = result[DatastoreFullPath].ItemType;
                            forceMarkVmdkFlag = true;
                        }

                        // create datastore file item.
                        if (itemType == DatastoreItemType.Folder)
                        {
                            item = new DatastoreFolderImpl(_client,
                                                            file.Path, shortenDatastorePath, DatastoreFullPath,
                                                            itemType, modifiedTime, InteropHelper.ConvertToStringId(hostSearchResult.Datastore));
                        }
                        else if (itemType == DatastoreItemType.VmDiskFile && (file is VmDiskFileInfo))
                        {
                            VmDiskFileInfo t = (VmDiskFileInfo)file;
                            bool? Thin = t.Thin;
                            long? capacityInKB = t.CapacityKb;

                            // Thick disks only. When the API is older than 4.1, the capacity is
                            // derived from the file size. For example, a FileSize of 2097152 bytes
                            // gives a capacityInKB of 2048.
                            if (file.FileSize != 0 && (!Thin.HasValue || !Thin.Value))
                            {
                                //For a VM on ESX, the value for capacityInKB is always 0.
                                //If the VM is on vCenter, the value would be non-zero.
                                //If the VM's disk is thick and on ESX, hard-code
                                //the capacityInKB to the size of the file in KB because VC also
                                //does the same.
                                if (!_client.ConnectivityService.IsApiVersionSupported(4, 1))
                                {
                                    capacityInKB = (file.FileSize == null ? null : (long?)(file.FileSize / 1024));
                                }
                            }

                            string controller = t.ControllerType;
                            EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType diskMode = GetVirtualDiskModeFromApiType(t.DiskType);
                            string[] extentDiskPath = t.DiskExtents;

                            item = new DatastoreVMDiskFileImpl(_client,
                                                               file.Path, shortenDatastorePath, DatastoreFullPath,
                                                               itemType, fileSize, modifiedTime,
                                                               InteropHelper.ConvertToStringId(hostSearchResult.Datastore), capacityInKB,
                                                               controller, diskMode, extentDiskPath, Thin);
                        }
                        else
                        {
                            item = new DatastoreFileImpl(_client,
                                                          file.Path, shortenDatastorePath, DatastoreFullPath,
                                                          itemType, fileSize, modifiedTime,
                                                          InteropHelper.ConvertToStringId(hostSearchResult.Datastore));
                        }

                        // The first item seen for a path wins. The only exception is the forced
                        // VMDisk case, which replaces the stored entry so it carries the latest
                        // disk details.
                        if (!result.ContainsKey(item.DatastoreFullPath))
                        {
                            result.Add(item.DatastoreFullPath, item);
                        }
                        else if (forceMarkVmdkFlag && item is DatastoreVMDiskFileImpl)
                        {
                            // Force mark now the item as a vmdk file.
                            result[item.DatastoreFullPath] = item;
                        }
                    }
                }
            }
        }

        private static EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType GetVirtualDiskModeFromApiType(string diskMode)
        {
            EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType diskType = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType.Unknown;
            // Only these backing type names are recognised. Any other name, including null, maps
            // to Unknown.
            if (diskMode == "VirtualDiskRawDiskVer2BackingInfo")
            {
                diskType = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType.RawPhysical;
            }
            else if (diskMode == "VirtualDiskFlatVer1BackingInfo")
            {
                diskType = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType.Flat;
            }
            else if (diskMode == "VirtualDiskFlatVer2BackingInfo")
            {
                diskType = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType.Flat;
            }
            else if (diskMode == "VirtualDiskRawDiskMappingVer1BackingInfo")
            {
                diskType = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType.RawVirtual;
            }
            return diskType;
        }
        #endregion

        #region static helper methods

        /// <summary>
        /// Gets the datastore corresponding to the given path
        /// </summary>
        /// <param name="path">String representation of a datastore path</param>
        /// <returns>The datastore member of the given datastore path</returns>
        internal static string GetDatastoreNameByPath(string path)
        {
            // Given the format of the "path" i.e. "[datastorename] x/y/z"
            // we return "datastorename"
            return path.Substring(1, path.IndexOf(']') - 1);
        }

        /// <summary>
        /// Search for datacenter containing the given datastore
        /// </summary>
        /// <param name="datacenterList">The dictinonary of datacenter names as keys and their
        /// corresponding datastore morefs as values</param>
        /// <param name="datastoreId">The datastore which needs to be searched</param>
        /// <returns>The datacenter name corresponding to the datastore otherwise null</returns>
        internal static string ApplyDatastoreFilter(Dictionary<string, ManagedObjectReference[]> datacenterList,
            string datastoreId)
        {
            // Attempt to see if the datastore is found in any of the datacenters
            string matchFilter = null;

            // The inner break only leaves that datacenter's list, so scanning continues. If a
            // datastore appears in more than one datacenter, the last one wins. Matching is
            // case-insensitive on the string ID.
            foreach (string dcName in datacenterList.Keys)
            {
                foreach (var dsMoRef in datacenterList[dcName])
                {
                    if (datastoreId.Equals(InteropHelper.ConvertToStringId(dsMoRef), StringComparison.OrdinalIgnoreCase))
                    {
                        matchFilter = dcName;
                        break;
                    }
                }
            }

            return matchFilter;
        }
        #endregion

    }
}
