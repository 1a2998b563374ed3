namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Linq;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10.Task;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Util10;
   using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
   using PowerCLIErrors = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError;
   using ResourceHelper = EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;
   using Strings = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;
   using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using VirtualDevice = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.VirtualDevice;

   /// <summary>
   /// Service implementation for virtual devices
   /// </summary>
   public partial class VirtualDeviceServiceImpl : VirtualDeviceService
   {
      /// <summary>
      /// Moves the VirtualHardDisk file which is attached to a virtual machine to the specified datastore.
      /// </summary>
      /// <param name="disk"> Represents the HardDisk file which is to be moved.</param>
      /// <param name="datastore">Represents the datastore the HardDisk file is to be moved.</param>
      /// <param name="storageFormat">
      /// Represents the storage format of the HardDisk once moved to the specified datastore
      /// </param>
      /// <param name="isRequestedAsync">Should the task be executed sync or async.</param>
      /// <param name="clientSideTask">Represents the current task.</param>
      private HardDiskInterop MoveAttachedVirtualHardDisk(HardDiskInterop disk, DatastoreInterop datastore,
         VirtualDiskStorageFormat? storageFormat, bool isRequestedAsync, ClientSideTask clientSideTask)
      {
         try
         {
            // The lookup only confirms that the target datastore exists on this connection.
            // Whatever it throws is replaced by one invalid-datastore error, so the original cause
            // is not passed on.
            this._client.MoService.GetMoById(datastore.Id);
         }
         catch
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_IvalidDatastore", VimException.ErrorCategory.InvalidArgument,
               null, null, typeof (PowerCLIErrors), ResourceHelper.ResourceService, this._client.ConnectionId);
         }

         // Task info is built through this callback, so the server task found later is reported as
         // a move of this disk.
         CmdletTaskInfoProvider provider = new CmdletTaskInfoProvider(
            (EvteTo.VimAutomation.Sdk.Types.V1.Task taskInfo) =>
               new VirtualDeviceSetterTaskInfoImpl(CmdletTaskNameListViCore.MOVE_VIRTUALHARDDISK, isRequestedAsync, disk.Id,
                  typeof (HardDiskInterop)));

         VirtualMachineRelocateSpec spec = new VirtualMachineRelocateSpec();
         // Only one locator is sent, for this disk alone. Its Key tells the server which device of
         // the parent VM to relocate.
         spec.Disk = new VirtualMachineRelocateSpecDiskLocator[1];
         spec.Disk[0] = new VirtualMachineRelocateSpecDiskLocator();
         spec.Disk[0].Datastore = InteropHelper.ConvertToMoRef(datastore.Id);
         spec.Disk[0].DiskId = ((HardDiskImpl) disk).Key;

         if (storageFormat.HasValue)
         {
            // From API version 5 the format is set on each disk's backing. Older servers only
            // accept a Transform for the whole VM, which has just two values.
            if (this._client.ConnectivityService.IsApiVersionSupported(5))
            {
               // The new backing keeps the disk's file name and its mode taken from Persistence.
               // Only the provisioning flags change.
               VirtualDiskFlatVer2BackingInfo diskBackingInfo = SelectDiskBackingInfo(disk, storageFormat);
               spec.Disk[0].DiskBackingInfo = diskBackingInfo;
            }
            else
            {
               // Older servers can only take Thin or Thick. EagerZeroedThick, Thick2GB and Thin2GB
               // are rejected here rather than sent to the server.
               switch (storageFormat.Value)
               {
                  case VirtualDiskStorageFormat.Thin:
                     spec.Transform = VirtualMachineRelocateTransformation.sparse;
                     break;

                  case VirtualDiskStorageFormat.Thick:
                     spec.Transform = VirtualMachineRelocateTransformation.flat;
                     break;

                  default:
                     throw new InvalidArgument("Client20_VirtualDeviceServiceImpl_MoveAttachedVirtualHardDisk_IvalidStorageFormat",
                        VimException.ErrorCategory.InvalidArgument, Strings.Client20_VirtualDeviceServiceImpl_MoveAttachedVirtualHardDisk_IvalidStorageFormat,
                        VimException.VimExceptionSeverity.Warning, null, null, null, this._client.ConnectionId, null, null, null);
               }
            }
         }

         // The relocation runs on the disk's parent VM, so ParentId must be a virtual machine id.
         // ProcessMoveAttachedHardDisk checks this first.
         ManagedObjectReference moRefTask = new VirtualMachine(this._client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(((VirtualDevice) disk).ParentId)).
            RelocateVM_Task(spec, null);

         // The task uid is the connection id plus a "Task" part holding the task's string id.
         // GetTaskById expects this form.
         string taskUid = DistinguishedName.AppendRdn(this._client.ConnectionId, "Task",
            InteropHelper.ConvertToStringId(moRefTask));
         TaskInterop task = this._client.TaskService.GetTaskById(taskUid, provider);

         // Errors reported while waiting are terminating, so a failed relocation stops here and
         // never reaches the refresh below.
         using (ErrorCallbackScope.CreateTerminatingScope())
         {
            this._client.TaskService.WaitForTask(task,
               (EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop progressCallbackTask, object result, bool screen) =>
               {
                  ClientSideTaskImpl impl = clientSideTask as ClientSideTaskImpl;
                  if (impl != null)
                  {
                     // Server progress is clamped to the range 5 to 95, so the client task never
                     // shows 0 or 100 while the server task is running. For example 0 becomes 5,
                     // 40 stays 40 and 100 becomes 95.
                     impl.SetPercentComplete(Math.Min(Math.Max(5f,
                        progressCallbackTask.PercentComplete),
                        95f));
                  }
                  // Progress updates also go through the error-reporting callback, so errors in
                  // the server task reach the caller.
                  EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback(progressCallbackTask, result, screen);
               });
         }

         // The disk is read again from its VM after the move, so the returned object shows the new
         // datastore and file name.
         VirtualMachineInterop associatedVm = TryGetAssociatedVm(disk);

         // Return the refreshed disk associated with this datastore file, if available.
         return this.RefreshVirtualHardDisk(associatedVm.Uid, disk);
      }

      /// <summary>
      /// Prepares folder relocation spec.
      /// </summary>
      /// <param name="datastoreRef">Represents the managed object reference of the specified datastore.</param>
      /// <param name="diskStorageFormat">
      /// Represents the storage format of the HardDisk once moved to the specified datastore.
      /// </param>
      /// <param name="spec">
      /// Represents the relocation specification of the virtual machine.
      /// </param>
      /// <param name="hardDisks">Represents the images of the HardDisk Files within the Datastore Folder. </param>
      internal static void CreateRelocateSpecWithBackingInfo(ManagedObjectReference datastoreRef,
         VirtualDiskStorageFormat? diskStorageFormat,
         VirtualMachineRelocateSpec spec, List<VirtualDisk> hardDisks)
      {
         // All three flags start as false. They are applied only when a format is given; otherwise
         // each disk keeps its current backing flags.
         bool eagerlyScrub = false, thinProvisioned = false, split = false;
         if (diskStorageFormat.HasValue)
         {
            SelectBackingInfoStorage(diskStorageFormat.Value, out eagerlyScrub, out thinProvisioned,
               out split);
         }

         // There is one locator per disk, in the same order as hardDisks. An empty list gives an
         // empty array.
         spec.Disk = new VirtualMachineRelocateSpecDiskLocator[hardDisks.Count];
         for (int counter = 0; counter < hardDisks.Count; counter++)
         {
            spec.Disk[counter] = new VirtualMachineRelocateSpecDiskLocator();
            spec.Disk[counter].DiskId = hardDisks[counter].Key;

            // Override the backing and its DataStore
            spec.Disk[counter].DiskBackingInfo = hardDisks[counter].Backing;
            // A null datastoreRef means each disk stays on the datastore in its current file
            // backing. Backings that are not file backings get no datastore.
            if (datastoreRef != null)
            {
               spec.Disk[counter].Datastore = datastoreRef;
            }
            else if (hardDisks[counter].Backing is VirtualDeviceFileBackingInfo)
            {
               spec.Disk[counter].Datastore = ((VirtualDeviceFileBackingInfo) hardDisks[counter].Backing).Datastore;
            }
            // The casts below need a VirtualDiskFlatVer2BackingInfo backing. GetVirtualDisks
            // returns only disks with that backing.
            if (diskStorageFormat.HasValue)
            {
               ((VirtualDiskFlatVer2BackingInfo) spec.Disk[counter].DiskBackingInfo).EagerlyScrub = eagerlyScrub;
               ((VirtualDiskFlatVer2BackingInfo) spec.Disk[counter].DiskBackingInfo).ThinProvisioned = thinProvisioned;
               ((VirtualDiskFlatVer2BackingInfo) spec.Disk[counter].DiskBackingInfo).Split = split;
            }

            ((VirtualDiskFlatVer2BackingInfo) spec.Disk[counter].DiskBackingInfo).DeltaDiskFormat = null;
            ((VirtualDiskFlatVer2BackingInfo) spec.Disk[counter].DiskBackingInfo).DeltaDiskFormatVariant = null;
         }
      }

      /// <summary>
      /// Creates the disk relocation specifications for the disks of a virtual machine.
      /// </summary>
      /// <param name="sourceVM">Represents the source virtual machine from which the disk is to be moved.</param>
      /// <param name="datastoreRef">Represents the managed object reference of the target datastore.</param>
      /// <param name="diskStorageFormat">
      /// Represents the storage format of the HardDisk once moved to the specified datastore.
      /// </param>
      /// <returns>Returns the Specification for the fileLocator</returns>
      internal static VirtualMachineRelocateSpecDiskLocator[] GetDiskRelocateSpec(VirtualMachine sourceVM,
         ManagedObjectReference datastoreRef, VirtualDiskStorageFormat diskStorageFormat)
      {
         // Every VirtualDisk device of the VM is included, in device order.
         IList<VirtualDisk> virtualDiskList = GetVirtualDisk(sourceVM);

         VirtualMachineRelocateSpecDiskLocator[] dskSpec = new VirtualMachineRelocateSpecDiskLocator[virtualDiskList.Count];

         // One set of flags, derived once, is applied to every disk of the VM.
         bool eagerlyScrub, thinProvisioned, split;
         SelectBackingInfoStorage(diskStorageFormat, out eagerlyScrub, out thinProvisioned, 
            out split);

         for (int counter = 0; counter < virtualDiskList.Count; counter++)
         {
            dskSpec[counter] = new VirtualMachineRelocateSpecDiskLocator();
            // Unlike CreateRelocateSpecWithBackingInfo, every disk goes to the same target
            // datastore.
            dskSpec[counter].Datastore = datastoreRef;
            dskSpec[counter].DiskId = virtualDiskList[counter].Key;
            // The disk's own backing object is set on the locator and, for a flat backing, its
            // flags are changed on that object.
            dskSpec[counter].DiskBackingInfo = virtualDiskList[counter].Backing;
            if (dskSpec[counter].DiskBackingInfo is VirtualDiskFlatVer2BackingInfo)
            {
               ((VirtualDiskFlatVer2BackingInfo)dskSpec[counter].DiskBackingInfo).EagerlyScrub = eagerlyScrub;
               ((VirtualDiskFlatVer2BackingInfo)dskSpec[counter].DiskBackingInfo).ThinProvisioned = thinProvisioned;
               ((VirtualDiskFlatVer2BackingInfo)dskSpec[counter].DiskBackingInfo).Split = split;
            }

         }

         return (dskSpec);
      }

      /// <summary>
      /// Gets Virtual disk details for a Virtual Machine..
      /// </summary>
      /// <param name="vm">Represents a VirtualMachine.</param>        
      /// <returns>Returns the list of virtual disk details for the virtual machine</returns>
      private static IList<VirtualDisk> GetVirtualDisk(VirtualMachine vm)
      {
         List<VirtualDisk> vDisk = null;
         // Returns null, not an empty list, when the VM config, hardware or device list is
         // missing.
         if (vm.Config != null && vm.Config.Hardware != null && vm.Config.Hardware.Device != null)
         {
            vDisk = new List<VirtualDisk>();
            foreach (EvteTo.Vim.VirtualDevice dev in vm.Config.Hardware.Device)
            {
               if (dev is VirtualDisk)
               {
                  vDisk.Add(((VirtualDisk)dev));
               }
            }
         }

         return vDisk;
      }

      /// <summary>
      /// Selects the backing option.
      /// </summary>
      /// <param name="disk">The disk that should be moved.</param>
      /// <param name="storageFormat">The storage format the disk should be moved with.</param>
      /// <returns>Disk backing option depending on the storage format.</returns>
      private static VirtualDiskFlatVer2BackingInfo SelectDiskBackingInfo(HardDiskInterop disk,
                                                                          VirtualDiskStorageFormat? storageFormat)
      {
         // A new backing is built instead of copying the disk's backing. Only the mode, the file
         // name and the format flags are set.
         VirtualDiskFlatVer2BackingInfo diskBackingInfo = new VirtualDiskFlatVer2BackingInfo();

         diskBackingInfo.DiskMode = ConvertPersistencePolicyToDiskMode(disk.Persistence);
         diskBackingInfo.FileName = disk.Filename;

         // With no format given, the three flags are left unset on the new backing.
         if (storageFormat.HasValue)
         {
            bool eagerlyScrub, thinProvisioned, split;
            SelectBackingInfoStorage(storageFormat.Value, out eagerlyScrub, out thinProvisioned, out split);
            diskBackingInfo.EagerlyScrub = eagerlyScrub;
            diskBackingInfo.ThinProvisioned = thinProvisioned;
            diskBackingInfo.Split = split;
         }

         return diskBackingInfo;
      }

      /// <summary>
      /// Selects the backing storage.
      /// </summary>
      /// <param name="diskStorageFormat">The storage format.</param>
      /// <param name="isEagerZeroed">determines whether backing is eager zeroed or not.</param>
      /// <param name="isThin">determines whether backing is thin or not.</param>
      /// <param name="isSplit">determines whether backing is split or not.</param>
      internal static void SelectBackingInfoStorage(VirtualDiskStorageFormat diskStorageFormat, out
         bool isEagerZeroed, out bool isThin, out bool isSplit)
      {

         // Each format maps to one flag set (eager zeroed, thin, split). Thick gives (false,
         // false, false), EagerZeroedThick (true, false, false), Thin (false, true, false),
         // Thin2GB (false, true, true) and Thick2GB (false, false, true).
         isEagerZeroed = (diskStorageFormat == VirtualDiskStorageFormat.EagerZeroedThick);
         isThin = (diskStorageFormat == VirtualDiskStorageFormat.Thin || diskStorageFormat == VirtualDiskStorageFormat.Thin2GB);
         isSplit = (diskStorageFormat == VirtualDiskStorageFormat.Thick2GB || diskStorageFormat == VirtualDiskStorageFormat.Thin2GB);

      }
         
      /// <summary>
      /// Get the virtual disks from virtual machine
      /// </summary>
      /// <param name="vmContent">Virtual Machine Result</param>
      /// <returns>List of VirtualDisks</returns>
      internal static List<VirtualDisk> GetVirtualDisks(ObjectContent[] vmContent)
      {
         // Only disks with a VirtualDiskFlatVer2BackingInfo backing are collected, from every
         // VirtualDevice[] property of every object. An empty or null PropSet adds nothing.
         List<VirtualDisk> virtualDisk = new List<VirtualDisk>();
         foreach (ObjectContent vm in vmContent)
         {
            if (vm.PropSet != null && vm.PropSet.Length > 0)
            {
               foreach (DynamicProperty prop in vm.PropSet)
               {
                  if (prop.Val is EvteTo.Vim.VirtualDevice[])
                  {
                     foreach (EvteTo.Vim.VirtualDevice machineDevice in ((EvteTo.Vim.VirtualDevice[])prop.Val))
                     {
                        if (machineDevice is VirtualDisk && machineDevice.Backing is VirtualDiskFlatVer2BackingInfo)
                        {
                           virtualDisk.Add((VirtualDisk)machineDevice);
                        }
                     }
                  }
               }
            }
         }
         return virtualDisk;
      }

      /// <summary>
      /// Processes the move operation for a specified hard disk file.
      /// </summary>
      /// <param name="hardDisk">The interop object with which the service will look up the hard disk file to move.</param>
      /// <param name="datastore">The interop object through which the service can communicate with the source datastore.</param>
      /// <param name="storageFormat">
      /// An optional parameter that identifies the desired storage format of the HardDisk once moved to the specified datastore.
      /// </param>
      /// <param name="isRequestedAsync">true when the user requests the operation to run async;
      /// false - when the operation is requested to run synchronously</param>
      /// <returns>The interop object representing the moved file.</returns>
      private HardDiskInterop ProcessMoveHardDiskFile(HardDiskInterop hardDisk, DatastoreInterop datastore,
         VirtualDiskStorageFormat? storageFormat, bool isRequestedAsync)
      {
         // A disk file that is not attached is moved as a file, so its format cannot be changed.
         // Any requested format is rejected, even one that matches the current format.
         if (storageFormat.HasValue)
         {
            throw new InvalidArgument("Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_TransformNotSupported",
               VimException.ErrorCategory.InvalidArgument, Strings.Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_TransformNotSupported,
               VimException.VimExceptionSeverity.Warning, null, null, null, this._client.ConnectionId, null, null, null);
         }

         return this.MoveVirtualHardDiskFile(hardDisk, datastore, isRequestedAsync);
      }

      /// <summary>
      /// Processes the move operation for a specified attached hard disk.
      /// </summary>
      /// <param name="hardDisk">The interop object with which the service will look up the hard disk to move.</param>
      /// <param name="datastore">The interop object through which the service  can communicate with the source datastore.</param>
      /// <param name="storageFormat">
      /// An optional parameter that identifies the desired storage format of the HardDisk once moved to the specified datastore.
      /// </param>
      /// <param name="isRequestedAsync">true when the user requests the operation to run async;
      /// false - when the operation is requested to run synchronously</param>
      /// <param name="task">Represents the current task.</param>
      /// <returns>The interop object representing the moved file.</returns>
      private HardDiskInterop ProcessMoveAttachedHardDisk(HardDiskInterop hardDisk, DatastoreInterop datastore,
         VirtualDiskStorageFormat? storageFormat, bool isRequestedAsync, ClientSideTask task)
      {
         VirtualMachine vmView = null;
         // The VM view is fetched only when the parent is a virtual machine. Any other parent
         // leaves vmView null, and the validation below then throws.
         if (InteropHelper.ConvertToMoRef(((VirtualDevice)hardDisk).ParentId).Type.Equals(
            VirtualMachineImpl.ClassInfo.TypeName))
         {
            // Only config.template is requested, because the validation reads nothing else.
            vmView = this._client.MoService.GetViNetView<VirtualMachine>(((VirtualDevice)hardDisk).ParentId,
               new[] { "config.template" });
         }

         this.ValidateHardDiskUpdateSupport(vmView);

         return this.MoveAttachedVirtualHardDisk(hardDisk, datastore, storageFormat, isRequestedAsync, task);
      }

      /// <summary>
      /// Validates whether VirtualHardDisk Update Operations are supported by thw server version.
      /// </summary>
      /// <param name="vmView">Represents the VirtualMachine Disk Details.</param>
      private void ValidateHardDiskUpdateSupport(VirtualMachine vmView)
      {
         if (vmView == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_InvalidOperation_VM",
               VimException.ErrorCategory.InvalidOperation, null, null, typeof(PowerCLIErrors),
               ResourceHelper.ResourceService, this._client.ConnectionId);
         }

         // Template disks cannot be moved this way and are rejected before any relocation is sent.
         if (vmView.Config.Template)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_InvalidOperation_Template",
               VimException.ErrorCategory.InvalidOperation, null, null, typeof(PowerCLIErrors),
               ResourceHelper.ResourceService, this._client.ConnectionId);
         }
      }

      /// <summary>
      /// Refreshes the disk details.
      /// </summary>
      /// <param name="vmUid">The uid of the virtual machine to which the disk belongs.</param>
      /// <param name="disk">The disk to refresh.</param>
      /// <returns>The refreshed disk.</returns>
      private HardDiskInterop RefreshVirtualHardDisk(string vmUid,
         EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice.HardDiskInterop disk)
      {
         var virtualDisks = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.CollectStreamToList(
            this.GetVirtualHardDisk(new[] { vmUid }, null, new[] { disk.Id }, null, null, null, null, null));

         // If the disk can no longer be found under the VM, ObjectNotFound is thrown with the
         // disk's file name. When several disks are found, the first one is returned.
         if (virtualDisks == null || virtualDisks.Count == 0)
         {
            throw ExceptionHelper.CreateClientSideException(
                  "Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_VirtualDiskNotExists",
                  VimException.ErrorCategory.ObjectNotFound, disk.Filename, null, typeof(VimException.VimException), ResourceHelper.ResourceService,
                  this._client.ConnectionId, disk.Filename);
         }

         return virtualDisks[0];
      }

      /// <summary>
      /// Creates VirtualHardDiskInterop objects for the specified VM disk.
      /// </summary>
      /// <param name="vmDiskList">an Array of VM Disk objects.</param>
      /// <returns>List of VirtualHardDiskInterop objects.</returns>
      private List<HardDiskInterop> CreateVirtualHardDiskFromVmDiskFile(params DatastoreVMDiskFileImpl[] vmDiskList)
      {
         List<HardDiskInterop> hardDiskList = new List<HardDiskInterop>();
         // A null array gives an empty list, not null.
         if (vmDiskList != null)
         {
            foreach (var disk in vmDiskList)
            {
               hardDiskList.Add(CreateVirtualHardDiskFromVmDiskFile(disk));
            }
         }
         return hardDiskList;
      }

      /// <summary>
      /// Creates VirtualHardDiskInterop object for the specified VM disk.
      /// </summary>
      /// <param name="vmDisk">VM Disk object.</param>
      /// <returns>VirtualHardDiskInterop object.</returns>
      private HardDiskInterop CreateVirtualHardDiskFromVmDiskFile(DatastoreVMDiskFileImpl vmDisk)
      {
         HardDiskInterop hardDiskInterop;

         //Check for flatfile type
         if (vmDisk.DiskType == DiskType.FlatFile)
         {
            // The format is inferred from the file. The thin flag takes priority; otherwise more
            // than one extent means Thick2GB; otherwise Thick. For example, a non-thin disk with 3
            // extents is Thick2GB.
            VirtualDiskStorageFormat requestedStorageFormat = VirtualDiskStorageFormat.Thick;

            if (vmDisk.Thin != null && vmDisk.Thin.Value == true)
            {
               requestedStorageFormat = VirtualDiskStorageFormat.Thin;
            }
            else
            {
               if (vmDisk.DiskExtents != null && vmDisk.DiskExtents.Length > 1)
               {
                  requestedStorageFormat = VirtualDiskStorageFormat.Thick2GB;
               }
            }

            // A null capacity is stored as 0 KB.
            hardDiskInterop = new FlatHardDiskImpl(vmDisk.DatastoreFullPath, vmDisk.Name, vmDisk.DatastoreId, 
               PersistencePolicy.Default, vmDisk.DiskType, vmDisk.DatastoreFullPath, 
               vmDisk.CapacityKb ?? 0, requestedStorageFormat, this._client);
         }
         else  //If not a flat file
         {
            hardDiskInterop = new HardDiskImpl(vmDisk.DatastoreFullPath, vmDisk.Name, vmDisk.DatastoreId,
               PersistencePolicy.Default, vmDisk.DiskType, vmDisk.DatastoreFullPath, vmDisk.CapacityKb ?? 0, this._client);
         }

         return hardDiskInterop;
      }

      /// <summary>
      /// Gets virtual disk(s) for the specified datastore items.
      /// </summary>
      /// <param name="datastoreItem">The datastore item for which to get virtual disks.</param>
      /// <returns>An enumeration of interop objects representing the retrieved virtual disks.</returns>
      private IEnumerable<HardDiskInterop> GetVirtualHardDisk(
         IList<DatastoreItemInterop> datastoreItem)
      {
         // This is a lazy iterator. Nothing is queried until it is enumerated, and a null list
         // yields nothing.
         if (datastoreItem != null)
         {
            foreach (var item in datastoreItem)
            {
               List<DatastoreVMDiskFileImpl> vmDisks = new List<DatastoreVMDiskFileImpl>();
               // A file item is searched as a single file and any other item as a folder; the two
               // flags are always opposite.
               vmDisks.AddRange(
                  this._client.DatastoreService.GetDatastoreVMDiskFile(item.DatastoreId,
                     item.DatastoreFullPath, item is DatastoreFileInterop, !(item is DatastoreFileInterop)));

               foreach (var vmDisk in vmDisks)
               {
                  yield return this.CreateVirtualHardDiskFromVmDiskFile(vmDisk);
               }
            }
         }
      }

      /// <summary>
      /// Gets a collection of virtual hard disks with given datastore information.
      /// </summary>
      /// <param name="datastore">Datastore interop(s).</param>
      /// <param name="datastorePath">Datastore path(s).</param>
      /// <returns>The list of interop objects representing the retrieved virtual disks.</returns>
      private IEnumerable<HardDiskInterop> GetVirtualHardDisk(
         IList<DatastoreInterop> datastore, IList<string> datastorePath)
      {
         // This path is used only for exactly one datastore with one regular path. Every other
         // input is matched by wildcard against whole datastores.
         if (datastore.Count == 1 && datastorePath != null && datastorePath.Count == 1 &&
             IsDatastoreRegularPath(datastore[0], datastorePath[0]))
         {
            // Extract the path specified by the user - can contain any wildcard chars
            string datastoreNameFromPath, path;
            DatastorePathHelper.ParseDatastorePath(datastorePath[0], out datastoreNameFromPath, out path);

            // A path made only of spaces and delimiters means the datastore root. For example
            // "[ds1] /" becomes the root of ds1.
            if (String.IsNullOrEmpty(path.TrimEnd().TrimEnd(VimProviderPath.DatastorePathDelimiter)))
            {
               path = String.Empty;
            }

            // check whether the path indicates the long or the short notation of the datastore
            // we can not accept paths that are not related to this datastore.
            if (datastoreNameFromPath.Equals(datastore[0].Name, StringComparison.OrdinalIgnoreCase))
            {
               datastoreNameFromPath = datastore[0].Name;
            }
            else
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_GetVirtualHardDisk_InvalidDatastorePath",
                  VimException.ErrorCategory.ObjectNotFound, datastorePath[0], null, typeof(VimException.VimException), ResourceHelper.ResourceService,
                  this._client.ConnectionId, datastorePath[0], datastore[0].Name);
            }

            // The path is rebuilt with the datastore's exact name and written back into the
            // caller's list. For example "[DS1] vm/a.vmdk" becomes "[ds1] vm/a.vmdk" when the
            // datastore is named ds1.
            datastorePath[0] = String.Format("[{0}]", datastore[0].Name);
            datastorePath[0] = String.IsNullOrEmpty(path) ? datastorePath[0] : datastorePath[0] + " " + path;

            // A path with an extension is searched as a single file; one without an extension is
            // searched as a folder.
            var vmDisks = ((Path.HasExtension(datastorePath[0]))
               ? this._client.DatastoreService.GetDatastoreVMDiskFile(datastore[0].Id, datastorePath[0], true, false)
               : this._client.DatastoreService.GetDatastoreVMDiskFile(datastore[0].Id,
                  datastorePath[0], false, true));

            if (vmDisks != null)
            {
               foreach (var vmDisk in vmDisks)
               {
                  yield return this.CreateVirtualHardDiskFromVmDiskFile(vmDisk);
               }
            }
         }
         else
         {
            // first try to recieve the datastore disks on folder basis
            // these are the Disk (flat + sparse) parts of a disk and the descriptor file
            // the result is a collection of particular datastore files, which we can match with the specified wildcard
            List<System.Management.Automation.WildcardPattern> patterns =
               EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(EscapeDatastorePath(datastorePath ?? datastorePath));

            foreach (var ds in datastore)
            {
               // The datastore name is encoded before it is put in brackets, so the root path is
               // well formed whatever the name contains.
               string dsPath = string.Format("[{0}]", MoServiceImpl.EncodeViName(ds.Name));
               var vmDisks = this._client.DatastoreService.GetDatastoreVMDiskFile(ds.Id, dsPath, false, true);

               foreach (var vmDisk in vmDisks)
               {
                  // A disk is returned once if it matches any pattern.
                  if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(patterns, vmDisk.DatastoreFullPath))
                  {
                     yield return this.CreateVirtualHardDiskFromVmDiskFile(vmDisk);
                  }
               }
            }
         }
      }
   }
}
