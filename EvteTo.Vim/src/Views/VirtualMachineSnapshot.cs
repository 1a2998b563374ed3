// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class VirtualMachineSnapshot : ExtensibleManagedObject
   {
      public VirtualMachineSnapshot(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public VirtualMachineConfigInfo Config { get; set; }

      public ManagedObjectReference Vm { get; set; }

      public ManagedObjectReference RemoveSnapshot_Task(bool removeChildren, bool? consolidate)
      {
         var requestType = new RemoveSnapshot_TaskRequestType();
         requestType._this = MoRef;
         requestType.removeChildren = removeChildren;
         requestType.consolidate = consolidate;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RenameSnapshot(string name, string description)
      {
         var requestType = new RenameSnapshotRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.description = description;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference RevertToSnapshot_Task(ManagedObjectReference host, bool? suppressPowerOn)
      {
         var requestType = new RevertToSnapshot_TaskRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         requestType.suppressPowerOn = suppressPowerOn;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
