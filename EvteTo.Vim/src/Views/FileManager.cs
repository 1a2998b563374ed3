// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class FileManager : ViewBase
   {
      /// <summary>
      /// The constructor only hands the client and the managed object reference to ViewBase. Each
      /// method below reads that reference back as MoRef and puts it in the request's _this field,
      /// so every call acts on the object this view wraps.
      /// </summary>
      public FileManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Sends the copy request and returns the ManagedObjectReference from VimMethod.Invoke
      /// without waiting. To block until the work ends, pass the result to WaitForTask, as
      /// DeleteDatastoreFile does. force is a nullable bool, so a caller may pass null instead of
      /// true or false, and that null is stored in the request unchanged.
      /// </summary>
      public ManagedObjectReference CopyDatastoreFile_Task(string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool? force)
      {
         var requestType = new CopyDatastoreFile_TaskRequestType();
         requestType._this = MoRef;
         requestType.sourceName = sourceName;
         requestType.sourceDatacenter = sourceDatacenter;
         requestType.destinationName = destinationName;
         requestType.destinationDatacenter = destinationDatacenter;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns as soon as the request call returns. DeleteDatastoreFile builds on this method by
      /// waiting on the reference it gives back.
      /// </summary>
      public ManagedObjectReference DeleteDatastoreFile_Task(string name, ManagedObjectReference datacenter)
      {
         var requestType = new DeleteDatastoreFile_TaskRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.datacenter = datacenter;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs DeleteDatastoreFile_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void DeleteDatastoreFile(string name, ManagedObjectReference datacenter)
      {
         // WaitForTask returns a value, as the casts in HostDatastoreBrowser show. Here it is
         // dropped, since this method returns void.
         WaitForTask(DeleteDatastoreFile_Task(name, datacenter));
      }

      /// <summary>
      /// Unlike the _Task methods, this returns nothing, and the result of VimMethod.Invoke is
      /// ignored. The call therefore ends when the request call ends, with no task to wait on.
      /// </summary>
      public void MakeDirectory(string name, ManagedObjectReference datacenter, bool? createParentDirectories)
      {
         var requestType = new MakeDirectoryRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.datacenter = datacenter;
         requestType.createParentDirectories = createParentDirectories;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Builds the same request fields as CopyDatastoreFile_Task, with the same nullable force. It
      /// also returns the task reference without waiting.
      /// </summary>
      public ManagedObjectReference MoveDatastoreFile_Task(string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool? force)
      {
         var requestType = new MoveDatastoreFile_TaskRequestType();
         requestType._this = MoRef;
         requestType.sourceName = sourceName;
         requestType.sourceDatacenter = sourceDatacenter;
         requestType.destinationName = destinationName;
         requestType.destinationDatacenter = destinationDatacenter;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
