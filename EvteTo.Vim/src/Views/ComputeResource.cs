// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ComputeResource : ManagedEntity
   {
      public ComputeResource(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference ResourcePool { get; set; }

      public ManagedObjectReference[] Host { get; set; }

      public ManagedObjectReference[] Datastore { get; set; }

      public ManagedObjectReference[] Network { get; set; }

      public ComputeResourceSummary Summary { get; set; }

      public ManagedObjectReference EnvironmentBrowser { get; set; }

      public ComputeResourceConfigInfo ConfigurationEx { get; set; }

      public ManagedObjectReference ReconfigureComputeResource_Task(ComputeResourceConfigSpec spec, bool modify)
      {
         var requestType = new ReconfigureComputeResource_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         requestType.modify = modify;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ReconfigureComputeResource_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void ReconfigureComputeResource(ComputeResourceConfigSpec spec, bool modify)
      {
         WaitForTask(ReconfigureComputeResource_Task(spec, modify));
      }
   }
}
