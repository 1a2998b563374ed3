/*
 * Defines task-info records that extend CmdletTaskInfoImpl with data captured when a cmdlet task
 * is started: the devices that already exist before a virtual device is created, the device type,
 * an optional VM identifier, the device being changed by a setter, and, for a move, the moved
 * objects and the target container. Each class only stores its constructor arguments and exposes
 * them through read-only properties. None of them validates the arguments. The list and array
 * arguments are kept by reference, so later changes the caller makes to them show through the
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Task;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
   /// <summary>
   /// Task info for device creation; it keeps the IDs of devices present beforehand alongside the
   /// device type.
   /// </summary>
   public class VirtualDeviceCreatorTaskInfoImpl : CmdletTaskInfoImpl
   {
      /// <summary>
      /// Holds the caller's list itself, not a copy; a null argument is stored as null.
      /// </summary>
      private readonly List<String> _existingDeviceIds;
      public List<String> ExistingDeviceIds { [DebuggerStepThrough] get { return _existingDeviceIds; } }

      private readonly Type _virtualDeviceType;
      public Type VirtualDeviceType { [DebuggerStepThrough] get { return _virtualDeviceType; } }

      /// <summary>
      /// Not readonly because only the five-argument constructor sets it; after the four-argument
      /// constructor it stays null.
      /// </summary>
      private String _vmUid;
      public String VMUid { [DebuggerStepThrough] get { return _vmUid; } }

      public VirtualDeviceCreatorTaskInfoImpl(CmdletTaskName name, Boolean isRequestedAsync, List<String> existingDeviceIds, Type virtualDeviceType)
         : base(name, isRequestedAsync)
      {
         _existingDeviceIds = existingDeviceIds;
         _virtualDeviceType = virtualDeviceType;
      }

      /// <summary>
      /// Chains to the four-argument constructor first, so the list and type are assigned before
      /// the VM UID.
      /// </summary>
      public VirtualDeviceCreatorTaskInfoImpl(CmdletTaskName name, Boolean isRequestedAsync, List<String> existingDeviceIds, Type virtualDeviceType, string vmUid)
         : this(name, isRequestedAsync, existingDeviceIds, virtualDeviceType)
      {
         _vmUid = vmUid;
      }
   }

   /// <summary>
   /// Adds no data of its own beyond what the base task info carries.
   /// </summary>
   public class VirtualDeviceDestroyerTaskInfoImpl : CmdletTaskInfoImpl
   {
      public VirtualDeviceDestroyerTaskInfoImpl(CmdletTaskName name, Boolean isRequestedAsync)
         : base(name, isRequestedAsync)
      {
      }
   }

   public class VirtualDeviceSetterTaskInfoImpl : CmdletTaskInfoImpl
   {
      /// <summary>
      /// Identifies the single device the setter task changes, in contrast to the creator's list of
      /// pre-existing devices.
      /// </summary>
      private readonly String _associatedDeviceId;
      public String AssociatedDeviceId { [DebuggerStepThrough] get { return _associatedDeviceId; } }

      private readonly Type _virtualDeviceType;
      public Type VirtualDeviceType { [DebuggerStepThrough] get { return _virtualDeviceType; } }

      public VirtualDeviceSetterTaskInfoImpl(CmdletTaskName name, Boolean isRequestedAsync, String associatedDeviceId, Type virtualDeviceType)
         : base(name, isRequestedAsync)
      {
         _associatedDeviceId = associatedDeviceId;
         _virtualDeviceType = virtualDeviceType;
      }
   }

   /// <summary>
   /// Task info of a move: the objects being moved and the container they go to.
   /// </summary>
   public class MoveTaskInfoImpl : CmdletTaskInfoImpl
   {
      /// <summary>
      /// Holds the caller's array by reference; null or empty arrays are stored unchanged.
      /// </summary>
      private readonly EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop[] _movedObjects;
      public EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop[] MovedObjects { [DebuggerStepThrough] get { return _movedObjects; } }

      private readonly EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop _destination;
      public EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop Destination { [DebuggerStepThrough] get { return _destination; } }

      public MoveTaskInfoImpl(CmdletTaskName name, Boolean isRequestedAsync,
                              EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop[] movedObjects,
                              EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop destination)
         : base(name, isRequestedAsync)
      {
         _movedObjects = movedObjects;
         _destination = destination;
      }
   }
}
