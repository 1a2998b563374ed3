// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostDatastoreBrowser : ViewBase
   {
      public HostDatastoreBrowser(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference[] Datastore { get; set; }

      public void DeleteFile(string datastorePath)
      {
         var requestType = new DeleteFileRequestType();
         requestType._this = MoRef;
         requestType.datastorePath = datastorePath;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference SearchDatastore_Task(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
      {
         var requestType = new SearchDatastore_TaskRequestType();
         requestType._this = MoRef;
         requestType.datastorePath = datastorePath;
         requestType.searchSpec = searchSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs SearchDatastore_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public HostDatastoreBrowserSearchResults SearchDatastore(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
      {
         return (HostDatastoreBrowserSearchResults)WaitForTask(SearchDatastore_Task(datastorePath, searchSpec));
      }

      public ManagedObjectReference SearchDatastoreSubFolders_Task(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
      {
         var requestType = new SearchDatastoreSubFolders_TaskRequestType();
         requestType._this = MoRef;
         requestType.datastorePath = datastorePath;
         requestType.searchSpec = searchSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs SearchDatastoreSubFolders_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public HostDatastoreBrowserSearchResults[] SearchDatastoreSubFolders(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
      {
         return (HostDatastoreBrowserSearchResults[])WaitForTask(SearchDatastoreSubFolders_Task(datastorePath, searchSpec));
      }
   }
}
