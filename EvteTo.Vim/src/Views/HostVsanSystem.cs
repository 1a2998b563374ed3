// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostVsanSystem : ViewBase
   {
      public HostVsanSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public VsanHostConfigInfo Config { get; set; }

      public VsanHostDiskResult[] QueryDisksForVsan(string[] canonicalName)
      {
         var requestType = new QueryDisksForVsanRequestType();
         requestType._this = MoRef;
         requestType.canonicalName = canonicalName;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference UpdateVsan_Task(VsanHostConfigInfo config)
      {
         var requestType = new UpdateVsan_TaskRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs UpdateVsan_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void UpdateVsan(VsanHostConfigInfo config)
      {
         WaitForTask(UpdateVsan_Task(config));
      }
   }
}
