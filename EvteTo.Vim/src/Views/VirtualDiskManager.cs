// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class VirtualDiskManager : ViewBase
   {
      public VirtualDiskManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference CopyVirtualDisk_Task(string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, VirtualDiskSpec destSpec, bool? force)
      {
         var requestType = new CopyVirtualDisk_TaskRequestType();
         requestType._this = MoRef;
         requestType.sourceName = sourceName;
         requestType.sourceDatacenter = sourceDatacenter;
         requestType.destName = destName;
         requestType.destDatacenter = destDatacenter;
         requestType.destSpec = destSpec;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference DeleteVirtualDisk_Task(string name, ManagedObjectReference datacenter)
      {
         var requestType = new DeleteVirtualDisk_TaskRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.datacenter = datacenter;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs DeleteVirtualDisk_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void DeleteVirtualDisk(string name, ManagedObjectReference datacenter)
      {
         WaitForTask(DeleteVirtualDisk_Task(name, datacenter));
      }

      public ManagedObjectReference ExtendVirtualDisk_Task(string name, ManagedObjectReference datacenter, long newCapacityKb, bool? eagerZero)
      {
         var requestType = new ExtendVirtualDisk_TaskRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.datacenter = datacenter;
         requestType.newCapacityKb = newCapacityKb;
         requestType.eagerZero = eagerZero;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ExtendVirtualDisk_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void ExtendVirtualDisk(string name, ManagedObjectReference datacenter, long newCapacityKb, bool? eagerZero)
      {
         WaitForTask(ExtendVirtualDisk_Task(name, datacenter, newCapacityKb, eagerZero));
      }

      public ManagedObjectReference InflateVirtualDisk_Task(string name, ManagedObjectReference datacenter)
      {
         var requestType = new InflateVirtualDisk_TaskRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.datacenter = datacenter;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs InflateVirtualDisk_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void InflateVirtualDisk(string name, ManagedObjectReference datacenter)
      {
         WaitForTask(InflateVirtualDisk_Task(name, datacenter));
      }

      public ManagedObjectReference MoveVirtualDisk_Task(string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool? force, VirtualMachineProfileSpec[] profile)
      {
         var requestType = new MoveVirtualDisk_TaskRequestType();
         requestType._this = MoRef;
         requestType.sourceName = sourceName;
         requestType.sourceDatacenter = sourceDatacenter;
         requestType.destName = destName;
         requestType.destDatacenter = destDatacenter;
         requestType.force = force;
         requestType.profile = profile;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs MoveVirtualDisk_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void MoveVirtualDisk(string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool? force, VirtualMachineProfileSpec[] profile)
      {
         WaitForTask(MoveVirtualDisk_Task(sourceName, sourceDatacenter, destName, destDatacenter, force, profile));
      }

      public ManagedObjectReference ZeroFillVirtualDisk_Task(string name, ManagedObjectReference datacenter)
      {
         var requestType = new ZeroFillVirtualDisk_TaskRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.datacenter = datacenter;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ZeroFillVirtualDisk_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void ZeroFillVirtualDisk(string name, ManagedObjectReference datacenter)
      {
         WaitForTask(ZeroFillVirtualDisk_Task(name, datacenter));
      }
   }
}
