/*
 * Implements hard disk changes, moves and copies, for disks attached to a virtual machine and for
 * standalone disk files. Public entry points check connectivity and then do their work inside
 * client-side tasks. Each branches on whether the disk is attached to a VM. Attached disks go
 * through VM-level helpers, while standalone files go through the server's virtual disk manager.
 * After every server call a fresh hard disk object is built with RefreshVirtualHardDisk or
 * CreateHardDiskFromFile, and that object is handed to the next step, so later steps act on the
 * disk's current location and state.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   #region Using directives

   using System;
   using System.Linq;
   using System.Text.RegularExpressions;
   using System.Security;
   using System.Collections.Generic;

   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Reflection;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using ViServiceBehavior = EvteTo.VimAutomation.Sdk.Types.V1.ViServiceBehavior;
   using PersistencePolicyType = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.PersistencePolicy;
   using VirtualDevice = EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using Impl.Resources;
   using EvteTo.VimAutomation.Sdk.Types.V1.Host;
   using EvteTo.VimAutomation.Sdk.Types.V1.Host.AccessManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.AccessManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service.Metadata.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
   using Util10;
   using Util10.Storage;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using System.IO;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.Task;
   using EvteTo.VimAutomation.ViCore.Util10.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Nfc;
   using Types.V1.ErrorHandling;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
   using HardDisk = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.HardDisk;
   using HardDiskImpl = EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice.HardDiskImpl;
   using Datastore = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore;
   using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
   using PowerState = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.PowerState;
   #endregion


   public partial class VirtualDeviceServiceImpl : VirtualDeviceService
   {
      /// <summary>
      /// Applies the requested changes in a fixed order: move, then update or extend, then inflate,
      /// then zero out. Each step receives the disk object returned by the step before it.
      /// Exceptions thrown inside the lambda belong to the client-side task rather than to this
      /// call, which only performs the connectivity check itself.
      /// </summary>
      public Interop.V1.Task.TaskInterop SetVirtualHardDisk(
         VirtualDevice.HardDiskInterop hardDisk, long? sizeKB, PersistencePolicyType? persistence, VirtualMachineInterop helperVM, string partition,
         string hostUserName, SecureString hostPassword, string guestUserName, SecureString guestPassword, int toolsWaitSeconds, bool inflate,
         DatastoreInterop datastore, VirtualDiskStorageFormat? storageFormat, VirtualDevice.ScsiControllerInterop scsiController, bool zeroOut, bool resizeGuestPartition,
         bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         return ClientSideTaskImpl.Run(null, null, (setHardDiskClientSideTask, taskResult) =>
         {
            // The disk variable is reassigned after each step because the helpers return new
            // objects. Using the original hardDisk after a move would point at the old file
            // location.
            var newHardDisk = hardDisk;

            if (((HardDiskImpl)newHardDisk).IsAttachedToVM)
            {
               EvteTo.Vim.VirtualMachine virtualMachineAsMORef = null;
               // The VM view, holding only the config.template property, is fetched only when the
               // parent ID refers to a virtual machine. Otherwise null is passed to
               // ValidateHardDiskUpdateSupport.
               if (newHardDisk.ParentId.ConvertToMoRef().Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
                  virtualMachineAsMORef = _client.MoService.GetViNetView<EvteTo.Vim.VirtualMachine>(hardDisk.ParentId, "config.template");

               ValidateHardDiskUpdateSupport(virtualMachineAsMORef);

               // Only the attached branch accepts a storage format together with a datastore; the
               // move helper receives both.
               if (datastore != null)
               {
                  newHardDisk = MoveAttachedVirtualHardDisk(newHardDisk, datastore, storageFormat, isRequestedAsync, setHardDiskClientSideTask);
               }

               // A change to any of size, persistence or controller results in one update call.
               // The host and guest credentials, partition and tools wait time are passed along
               // for the guest partition resize.
               if (sizeKB != null || persistence != null || scsiController != null)
               {
                  newHardDisk = UpdateAttachedVirtualHardDisk(
                     newHardDisk, sizeKB, persistence, helperVM, partition, hostUserName, hostPassword, guestUserName, guestPassword, toolsWaitSeconds, scsiController, resizeGuestPartition);
               }
            }
            else
            {
               if (datastore != null)
               {
                  // A standalone disk file can be relocated but not converted, so a storage format
                  // with a datastore is rejected before any move happens.
                  if (storageFormat != null)
                  {
                     throw new InvalidArgument(
                        "Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_TransformNotSupported", ErrorCategory.InvalidArgument,
                        Strings.Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_TransformNotSupported, VimExceptionSeverity.Error, null, null, null, _client.ConnectionId);
                  }

                  newHardDisk = MoveVirtualHardDiskFile(newHardDisk, datastore, isRequestedAsync);
               }

               if (sizeKB != null || persistence != null)
               {
                  // For a standalone file only growth is allowed. Any persistence value is
                  // rejected, the size must be at least 1 KB, and no host user name may be given.
                  // For example, sizeKB 0 or a persistence value throws, while sizeKB 10485760
                  // with no host user extends the file to 10 GB. This check runs after the move at
                  // the step above, so a rejected resize can follow a completed move.
                  if (persistence != null || sizeKB == null || sizeKB < 1 || !string.IsNullOrEmpty(hostUserName))
                  {
                     throw ExceptionHelper.CreateClientSideException(
                        "Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_NotSupported", ErrorCategory.InvalidArgument, null, null,
                        typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
                  }

                  newHardDisk = ExtendVirtualHardDiskFile(newHardDisk, sizeKB.Value);
               }
            }

            // Inflate and zero out apply to both attached and standalone disks and run last. Each
            // does its own power-state check.
            if (inflate)
            {
               newHardDisk = InflateVirtualHardDisk(newHardDisk);
            }

            if (zeroOut)
            {
               newHardDisk = ZeroOutVirtualHardDisk(newHardDisk);
            }

            return newHardDisk;
         });
      }

      /// <summary>
      /// Dispatches on attachment and returns whatever the chosen process method returns as the
      /// task result.
      /// </summary>
      public Interop.V1.Task.TaskInterop MoveHardDisk(VirtualDevice.HardDiskInterop hardDisk, DatastoreInterop datastore, VirtualDiskStorageFormat? storageFormat, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         return ClientSideTaskImpl.Run(null, null, (task, taskResult) =>
         {
            try
            {
               if (((HardDiskImpl)hardDisk).IsAttachedToVM)
               {
                  return ProcessMoveAttachedHardDisk(hardDisk, datastore, storageFormat, isRequestedAsync, task);
               }
               return ProcessMoveHardDiskFile(hardDisk, datastore, storageFormat, isRequestedAsync);
            }
            catch (InvalidArgument ex)
            {
               // An InvalidArgument whose invalid property mentions .diskId is rethrown with a
               // message naming this disk's ID and name. Every other field of the original
               // exception is copied unchanged.
               if (ex.InvalidProperty.Contains(".diskId"))
               {
                  // transform the exception - for backwards compatibility
                  string errorMessage = string.Format(Strings.ViCore_VirtualDeviceServiceImpl_MoveHardDisk_InvalidDiskId, hardDisk.Id,
                    hardDisk.Name ?? "<???>", ex.Message);

                  throw new InvalidArgument(ex.ErrorId, ex.ErrorCategory, errorMessage, ex.Severity, ex.TargetObject,
                    ex.InnerException, ex.RecommendedAction, ex.ConnectionId, ex.FaultCause, ex.FaultMessage, ex.InvalidProperty);
               }
               // Other InvalidArgument exceptions are rethrown with their original stack.
               throw;
            }
         });
      }

      /// <summary>
      /// Unlike the other entry points, almost all of the work runs synchronously before a task
      /// exists: format check, source lookup, destination resolution, folder creation, optional
      /// deletion and the server copy request. Only building the resulting disk object is deferred
      /// into a client-side task that wraps the server's copy task.
      /// </summary>
      public Interop.V1.Task.TaskInterop CopyVirtualHardDisk(VirtualDevice.HardDiskInterop hardDisk,
        string destinationPath, VirtualDiskStorageFormat? destinationDiskFormat, bool force, bool isRequestedAsync)
      {
         // Runs before any lookup, so an obsolete format fails or warns before anything on the
         // server is touched.
         CheckForObsoleteThick2GbFormat(hardDisk, destinationDiskFormat);

         EvteTo.Vim.VimClient viServerClient = _client.ConnectivityService.ViNetClient;
         EvteTo.Vim.VirtualDiskManager virtualDiskManager = TryGetVirtualDiskManager(viServerClient);

         string sourceDatacenterId;
         DatastoreVMDiskFileImpl sourceHardDiskFileInfo;
         string sourceDatastoreId;
         string destinationDatastoreName;
         string destinationRelativePath;
         EvteTo.Vim.VirtualDiskSpec copySpec;

         // An attached disk is copied only while its VM is powered off or suspended. The disk
         // object is then reloaded through the VM so the filename used below is current.
         if (((HardDiskImpl)hardDisk).IsAttachedToVM)
         {
            var parentVm = TryGetAssociatedVm(hardDisk);
            EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper.VerifyVmPowerState(
               parentVm.PowerState, new[] { PowerState.PoweredOff, PowerState.Suspended });

            // get the attached hard disk based on the old parent ID and name and update
            // the hard disk reference (to have a valid reference for further processing if needed)
            hardDisk = RefreshVirtualHardDisk(parentVm.Uid, hardDisk);
         }

         try
         {
            // Failures while locating the source, including a missing disk file, are reported
            // through the error service. The method then returns null instead of a task, so
            // callers must handle a null result.
            GetHardDiskDatastoreId(hardDisk, out sourceDatacenterId, out sourceDatastoreId);

            List<DatastoreVMDiskFileImpl> datastoreVMDiskFileInfoList = _client.DatastoreService.GetDatastoreVMDiskFile(
                sourceDatastoreId, hardDisk.Filename, true, false);
            if (datastoreVMDiskFileInfoList == null || datastoreVMDiskFileInfoList.Count == 0)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_VirtualDiskNotExists", ErrorCategory.ObjectNotFound,
                  hardDisk.Filename, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId, hardDisk.Filename);
            }

            // When the lookup yields several entries, only the first one's controller type and
            // thin flag feed the copy spec.
            sourceHardDiskFileInfo = datastoreVMDiskFileInfoList[0];
         }
         catch (VimException ex)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            return null;
         }

         try
         {
            // Parsing here only extracts the destination datastore name. A malformed path is
            // rethrown as an invalid destination error with the parse failure as its inner
            // exception.
            EvteTo.VimAutomation.ViCore.Util10.DatastorePathHelper.ParseDatastorePath(destinationPath, out destinationDatastoreName, out destinationRelativePath);
         }
         catch (VimException ex)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_InvalidDestinationPath", ErrorCategory.InvalidArgument,
               destinationPath, ex, typeof(ViError), ResourceHelper.ResourceService, null, destinationPath);
         }

         // The destination datastore is searched by name inside the source datacenter. The copy
         // call below passes the source datacenter for both source and destination.
         var destinationDatastore = TryGetCopyHardDiskDestinationDatastore(sourceDatacenterId, destinationDatastoreName);
         // The path is normalized (file name or .vmdk added) before folder creation and the
         // existence check, so both use the final path.
         destinationPath = TryValidateCopyHardDiskDestinationPath(hardDisk.Filename, destinationPath, destinationDatastore.Id);

         _client.DatastoreService.CreateParentFolder(sourceDatacenterId, destinationDatastore.Id, destinationPath);

         // With force, an existing item at the final destination path is deleted before copying.
         // Without force nothing is deleted, and force is also passed to the copy request.
         if (force && _client.DatastoreService.GetDatastoreItem(destinationDatastore.Id, destinationPath) != null)
         {
            // on destination there is file with the same name
            virtualDiskManager.DeleteVirtualDisk(destinationPath, sourceDatacenterId.ConvertToMoRef());
         }

         // A copy spec is built only for sessions connected directly to an ESX host. On other
         // sessions an explicit format is rejected and the server receives a null spec.
         if (!_client.ConnectivityService.IsEsxSession())
         {
            if (destinationDiskFormat != null)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_StorageFormatNotSupported", ErrorCategory.InvalidArgument,
                  null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
            }
            copySpec = null;
         }
         else
         {
            copySpec = GetCopyHardDiskSpec(hardDisk, destinationDiskFormat, sourceHardDiskFileInfo);
         }

         ManagedObjectReference taskMoRef;
         try
         {
            // Any raw exception from the server call is converted into this client's error type
            // under the copy error ID.
            taskMoRef = virtualDiskManager.CopyVirtualDisk_Task(hardDisk.Filename, sourceDatacenterId.ConvertToMoRef(), destinationPath, sourceDatacenterId.ConvertToMoRef(), copySpec, force);
         }
         catch (Exception ex)
         {
         	throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_ViError", ex);
         }

         // The task ID is formed by appending a Task RDN with the server task's reference ID to
         // the connection ID. It is then looked up with an info provider that labels it as the
         // copy-hard-disk cmdlet and records whether async was requested.
         string copyTaskId = DistinguishedName.AppendRdn(_client.ConnectionId, "Task", taskMoRef.ConvertToStringId());
         var copyHardDiskTaskInfoProvider = new CmdletTaskInfoProvider(
            nameHint => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.COPY_VIRTUALHARDDISK, isRequestedAsync));
         var copyHardDiskTask = _client.TaskService.GetTaskById(copyTaskId, copyHardDiskTaskInfoProvider);

         // The lambda runs after the server copy task and captures the normalized destination path
         // and the resolved destination datastore.
         return ClientSideTaskImpl.Run(null, copyHardDiskTask, null, (task, taskResult) =>
         {
            // The computed destination path is used as the destination disk path, and a
            // disk object is built from that file.
            string destinationHardDiskPath = destinationPath;
            return CreateHardDiskFromFile(destinationDatastore.Id, destinationHardDiskPath);
         });
      }

      /// <summary>
      /// Only ESX sessions are checked. When the API version string contains "4.1", Thick2GB is
      /// reported as a warning and the copy continues; otherwise the error is thrown. On other
      /// sessions any explicit format is rejected later in the copy method anyway.
      /// </summary>
      private void CheckForObsoleteThick2GbFormat(VirtualDevice.HardDiskInterop hardDisk, VirtualDiskStorageFormat? destinationDiskFormat)
      {
         if (_client.ConnectivityService.IsEsxSession())
         {
            if (destinationDiskFormat != null && destinationDiskFormat.Value == VirtualDiskStorageFormat.Thick2GB)
            {
               var ex = (ViError)ExceptionHelper.CreateClientSideException(
               "VirtualDeviceServiceImpl_CopyVirtualHardDisk_Thick2GbObsolete", ErrorCategory.InvalidArgument,
               hardDisk, null, typeof(ViError), ResourceHelper.ResourceService, null);
               if (_client.ConnectivityService.ApiVersion.Contains("4.1"))
               {
                  ex.Severity = VimExceptionSeverity.Warning;
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
               else
               {
                  throw ex;
               }
            }
         }
      }

      /// <summary>
      /// Builds a server disk spec from the source file's information and the requested format.
      /// </summary>
      private static VirtualDiskSpec GetCopyHardDiskSpec(HardDisk hardDisk,
         VirtualDiskStorageFormat? destinationDiskFormat, DatastoreVMDiskFileImpl hardDiskFileInfo)
      {
         VirtualDiskSpec copySpec = new VirtualDiskSpec();
         // Controller type names other than the three listed, such as an empty or unrecognized
         // value, fall back to lsiLogic.
         switch (hardDiskFileInfo.ControllerType)
         {
            case "VirtualLsiLogicController":
               copySpec.AdapterType = VirtualDiskAdapterType.lsiLogic.ToString();
               break;
            case "VirtualBusLogicController":
               copySpec.AdapterType = VirtualDiskAdapterType.busLogic.ToString();
               break;
            case "VirtualIDEController":
               copySpec.AdapterType = VirtualDiskAdapterType.ide.ToString();
               break;
            default:
               copySpec.AdapterType = VirtualDiskAdapterType.lsiLogic.ToString();
               break;
         }

         // Without an explicit format, the disk type is chosen in this order: a flat disk's own
         // storage format, then the file's thin flag (thick when false), then thin when the flag
         // is unknown.
         if (destinationDiskFormat == null)
         {
            if (hardDisk is FlatHardDisk)
            {
               destinationDiskFormat = ((FlatHardDisk)hardDisk).StorageFormat;
            }
            else if (hardDiskFileInfo.Thin != null)
            {
               destinationDiskFormat = hardDiskFileInfo.Thin.Value ? VirtualDiskStorageFormat.Thin : VirtualDiskStorageFormat.Thick;
            }
            else
            {
               destinationDiskFormat = VirtualDiskStorageFormat.Thin;
            }
            
         }
         // The format's enum name is parsed case-insensitively into VirtualDiskType and stored as
         // a string. A format with no matching name makes Enum.Parse throw ArgumentException.
         copySpec.DiskType = ((VirtualDiskType)Enum.Parse(typeof(VirtualDiskType), destinationDiskFormat.Value.ToString(), true)).ToString();
         return copySpec;
      }

      /// <summary>
      /// Turns a user-supplied destination into a full .vmdk path. With source "[ds1]
      /// vm/disk.vmdk": "[ds2]" becomes "[ds2] disk.vmdk"; "[ds2] bak/" becomes "[ds2]
      /// bak/disk.vmdk"; an existing folder "[ds2] bak" gets the delimiter and "disk.vmdk"
      /// appended; "[ds2] copy" becomes "[ds2] copy.vmdk".
      /// </summary>
      private string TryValidateCopyHardDiskDestinationPath(string sourcePath, string destinationPath, string destinationDatastoreId)
      {
         string destinationDatastoreName;
         string destinationRelativePath;
         EvteTo.VimAutomation.ViCore.Util10.DatastorePathHelper.ParseDatastorePath(destinationPath, out destinationDatastoreName, out destinationRelativePath);

         string sourceDatastoreName;
         string sourceRelativePath;
         EvteTo.VimAutomation.ViCore.Util10.DatastorePathHelper.ParseDatastorePath(sourcePath, out sourceDatastoreName, out sourceRelativePath);
         string sourceFileName = Path.GetFileName(sourceRelativePath);

         // Trailing delimiters and whitespace are stripped only to detect the datastore-only form;
         // the destination path itself is trimmed separately in that branch.
         destinationRelativePath = destinationRelativePath.TrimEnd(VimProviderPath.DatastorePathDelimiter).TrimEnd();

         if (string.IsNullOrEmpty(destinationRelativePath))
         {
            // Only datastore is specified as destination. Add the source file name.
            destinationPath = destinationPath.TrimEnd(VimProviderPath.DatastorePathDelimiter).TrimEnd() + " " + Path.GetFileName(sourcePath);
         }
         else if (destinationPath.EndsWith("/") || destinationPath.EndsWith("\\"))
         {
            // The destination path points to a non-existing folder.
            destinationPath += sourceFileName;
         }
         else if (_client.DatastoreService.GetDatastoreItem(destinationDatastoreId, destinationPath) is DatastoreFolder)
         {
            // The destination path points to an existing folder.
            destinationPath = destinationPath + VimProviderPath.DatastorePathDelimiter + sourceFileName;
         }
         else if (Path.GetExtension(destinationPath) != ".vmdk")
         {
            // The destination path points to a non-existing .vmdk file.
            destinationPath = destinationPath + ".vmdk";
         }

         // The comparison is case-insensitive, so copying a disk onto itself is rejected even when
         // the casing differs.
         if (destinationPath.Equals(sourcePath, StringComparison.OrdinalIgnoreCase))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_DestinationPathIsSource", ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService);
         }

         return destinationPath;
      }

      private Datastore TryGetCopyHardDiskDestinationDatastore(string datacenterId, string destinationDatastoreName)
      {
         var destinationDatastores = _client.StorageService.GetDatastoreOfViObject(datacenterId, DatacenterImpl.ClassInfo.TypeName, datacenterId, destinationDatastoreName);
         // Both no match and more than one match with this name in the datacenter produce the same
         // invalid destination error.
         if (destinationDatastores.Count != 1)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_InvalidDestinationPath", ErrorCategory.InvalidArgument,
               null, null, typeof(ViError), ResourceHelper.ResourceService, null, destinationDatastoreName);
         }
         return destinationDatastores[0];
      }

      /// <summary>
      /// Inflates the disk in place on the server and returns a newly built disk object.
      /// </summary>
      private HardDiskInterop InflateVirtualHardDisk(HardDiskInterop hardDisk)
      {
         var viServerClient = _client.ConnectivityService.ViNetClient;
         var virtualDiskManager = TryGetVirtualDiskManager(viServerClient);

         bool isAttachedToVm = ((HardDiskImpl)hardDisk).IsAttachedToVM;
         VirtualMachineInterop parentVm = null;
         if (isAttachedToVm)
         {
            parentVm = TryGetAssociatedVm(hardDisk);
            // Inflation requires a powered-off VM; unlike copying, suspended is not accepted here.
            EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper.VerifyVmPowerState(parentVm.PowerState, PowerState.PoweredOff);
         }

         string datacenterId;
         string datastoreId;
         GetHardDiskDatastoreId(hardDisk, out datacenterId, out datastoreId);

         try
         {
            // The datacenter reference comes from the disk's own datastore lookup above, and the
            // call uses the current filename.
            virtualDiskManager.InflateVirtualDisk(hardDisk.Filename, datacenterId.ConvertToMoRef());
         }
          catch (Exception ex)
          {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_InflateVirtualHardDisk_ViError", ex);
          }
          
         HardDiskInterop inflatedHardDisk;
         if (isAttachedToVm)
         {
            // After inflating a VM hard disk, the hard disk object becomes invalid and it is important to get the new instance through the related VM
            inflatedHardDisk = RefreshVirtualHardDisk(parentVm.Uid, hardDisk);
         }
         else
         {
            // If the inflated hard disk is not attached to VM, its object can be cloned
            inflatedHardDisk = CreateHardDiskFromFile(datastoreId, hardDisk.Filename);
         }
         return inflatedHardDisk;
      }

      /// <summary>
      /// Follows the same flow as inflation: power-off check for attached disks, server call, then
      /// a rebuilt disk object.
      /// </summary>
      private HardDiskInterop ZeroOutVirtualHardDisk(HardDiskInterop hardDisk)
      {
         var virtualDiskManager = TryGetVirtualDiskManager(_client.ConnectivityService.ViNetClient);

         bool isAttachedToVm = ((HardDiskImpl)hardDisk).IsAttachedToVM;
         VirtualMachineInterop parentVm = null;
         if (isAttachedToVm)
         {
            parentVm = TryGetAssociatedVm(hardDisk);
            EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper.VerifyVmPowerState(parentVm.PowerState, PowerState.PoweredOff);
         }

         string datacenterId;
         string datastoreId;
         GetHardDiskDatastoreId(hardDisk, out datacenterId, out datastoreId);

         try
         {
            // Server errors are converted under the zero-out error ID so the caller sees a client
            // error type.
            virtualDiskManager.ZeroFillVirtualDisk(hardDisk.Filename, datacenterId.ConvertToMoRef());
         }
          catch (Exception ex)
          {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ZeroOutVirtualHardDisk_ViError", ex);
          }
          
          HardDiskInterop zeroOutHardDisk;
         if (isAttachedToVm)
         {
            // After zeroout a VM hard disk, the hard disk object becomes invalid and it is important to get the new instance through the related VM
            zeroOutHardDisk = RefreshVirtualHardDisk(parentVm.Uid, hardDisk);
         }
         else
         {
            // If the zeroout hard disk is not attached to VM, its object can be cloned
            zeroOutHardDisk = CreateHardDiskFromFile(datastoreId, hardDisk.Filename);
         }
         return zeroOutHardDisk;
      }

      /// <summary>
      /// Reached only for standalone disk files. There is no power-state check, and sizeKB is
      /// passed to the server as the requested capacity in KB.
      /// </summary>
      private HardDiskInterop ExtendVirtualHardDiskFile(HardDiskInterop hardDisk, long sizeKB)
      {
         var virtualDiskManager = TryGetVirtualDiskManager(_client.ConnectivityService.ViNetClient);

         string datacenterId;
         string datastoreId;
         GetHardDiskDatastoreId(hardDisk, out datacenterId, out datastoreId);

         try
         {
            virtualDiskManager.ExtendVirtualDisk(hardDisk.Filename, datacenterId.ConvertToMoRef(), sizeKB, null);
         }
          catch (Exception ex)
          {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ExtendVirtualHardDiskFile_ViError", ex);
          }

         // The disk object is rebuilt from the same file so its reported capacity reflects the
         // extension.
         return CreateHardDiskFromFile(datastoreId, hardDisk.Filename);
      }

      /// <summary>
      /// Moves a standalone disk file to another datastore, keeping its relative folder and file
      /// name.
      /// </summary>
      private HardDiskInterop MoveVirtualHardDiskFile(HardDiskInterop hardDisk, DatastoreInterop datastore, bool isRequestedAsync)
      {
         EvteTo.Vim.VimClient viServerClient = _client.ConnectivityService.ViNetClient;
         EvteTo.Vim.VirtualDiskManager virtualDiskManager = TryGetVirtualDiskManager(viServerClient);

         string hardDiskDatacenterId;
         string hardDiskDatastoreId;
         GetHardDiskDatastoreId(hardDisk, out hardDiskDatacenterId, out hardDiskDatastoreId);

         // The destination datacenter is taken from the target datastore, so the move may cross
         // datacenters.
         string destinationDatacenterId = _client.DatastoreService.GetDatacenter(datastore.Id).Id;
         // Only the leading bracketed datastore name is replaced. For example, "[ds1]
         // vm/disk.vmdk" moved to ds2 becomes "[ds2] vm/disk.vmdk".
         string destinationHardDiskPath = Regex.Replace(hardDisk.Filename, @"^\[.+\]", string.Format("[{0}]", datastore.Name));
         // The parent folder is created on the target before the move so the relative folder
         // exists there.
         _client.DatastoreService.CreateParentFolder(destinationDatacenterId, datastore.Id, destinationHardDiskPath);
         try
         {
            virtualDiskManager.MoveVirtualDisk(hardDisk.Filename, hardDiskDatacenterId.ConvertToMoRef(),
                destinationHardDiskPath, destinationDatacenterId.ConvertToMoRef(), true, null);
         }
          catch (Exception ex)
          {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_MoveVirtualHardDiskFile_ViError", ex);
          }
         // The destination datastore is looked up from the new path within the destination
         // datacenter computed above.
         Datastore destinationDatastore = GetDatastoreFromDatastorePath(destinationHardDiskPath, destinationDatacenterId);
         return CreateHardDiskFromFile(destinationDatastore.Id, destinationHardDiskPath);
      }
   }
}
