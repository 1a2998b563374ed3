// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostPatchManager : ViewBase
   {
      public HostPatchManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference InstallHostPatch_Task(HostPatchManagerLocator repository, string updateID, bool? force)
      {
         var requestType = new InstallHostPatch_TaskRequestType();
         requestType._this = MoRef;
         requestType.repository = repository;
         requestType.updateID = updateID;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs InstallHostPatch_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void InstallHostPatch(HostPatchManagerLocator repository, string updateID, bool? force)
      {
         WaitForTask(InstallHostPatch_Task(repository, updateID, force));
      }

      public ManagedObjectReference InstallHostPatchV2_Task(string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec)
      {
         var requestType = new InstallHostPatchV2_TaskRequestType();
         requestType._this = MoRef;
         requestType.metaUrls = metaUrls;
         requestType.bundleUrls = bundleUrls;
         requestType.vibUrls = vibUrls;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs InstallHostPatchV2_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public HostPatchManagerResult InstallHostPatchV2(string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec)
      {
         return (HostPatchManagerResult)WaitForTask(InstallHostPatchV2_Task(metaUrls, bundleUrls, vibUrls, spec));
      }

      public ManagedObjectReference QueryHostPatch_Task(HostPatchManagerPatchManagerOperationSpec spec)
      {
         var requestType = new QueryHostPatch_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs QueryHostPatch_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public HostPatchManagerResult QueryHostPatch(HostPatchManagerPatchManagerOperationSpec spec)
      {
         return (HostPatchManagerResult)WaitForTask(QueryHostPatch_Task(spec));
      }

      public ManagedObjectReference ScanHostPatch_Task(HostPatchManagerLocator repository, string[] updateID)
      {
         var requestType = new ScanHostPatch_TaskRequestType();
         requestType._this = MoRef;
         requestType.repository = repository;
         requestType.updateID = updateID;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ScanHostPatch_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public HostPatchManagerStatus[] ScanHostPatch(HostPatchManagerLocator repository, string[] updateID)
      {
         return (HostPatchManagerStatus[])WaitForTask(ScanHostPatch_Task(repository, updateID));
      }

      public ManagedObjectReference ScanHostPatchV2_Task(string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec)
      {
         var requestType = new ScanHostPatchV2_TaskRequestType();
         requestType._this = MoRef;
         requestType.metaUrls = metaUrls;
         requestType.bundleUrls = bundleUrls;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ScanHostPatchV2_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public HostPatchManagerResult ScanHostPatchV2(string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec)
      {
         return (HostPatchManagerResult)WaitForTask(ScanHostPatchV2_Task(metaUrls, bundleUrls, spec));
      }
   }
}
