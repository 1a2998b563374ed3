/*
 * Checks virtual machine parameters against live server state and throws a client-side error when
 * one fails, returning nothing on success. Each check reads through the shared VimClient, using
 * host guest OS descriptors, folder contents, datastore listings or the API version as needed, and
 * keeps no state besides that client. In this document, VmUpdateHelper.UpdateVm runs the memory
 * check when a size is given. It runs the guest check against the host's config-option
 * descriptors, and the connection-state check just before requesting reconfiguration. A failure in
 * any of these stops the update before the reconfigure task is requested.
 */
using System;
using System.Collections.Generic;
using System.Security;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.LookupService.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Licensing;
using EvteTo.VimAutomation.ViCore.Impl.V1.Storage.Trim;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Storage.SpaceReclamation;
using EvteTo.VimAutomation.ViCore.Permissions.Impl.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Licensing;
using EvteTo.VimAutomation.ViCore.Types.V1.Storage.Trim;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Permissions.Interop.V1.Cmdlet;
using EvteTo.VimAutomation.ViCore.Permissions.Impl.V1.Cmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Storage.Policy;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cloud;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cloud;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Storage.Vm;
using EvteTo.VimAutomation.ViCore.Interop.V1.Storage.Policy;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using DuplicateName = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.DuplicateName;
using InvalidState = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidState;
using InvalidDatastorePath = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidDatastorePath;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm
{
   internal class VmValidator
   {
      private readonly VimClient _client;

      public VmValidator(VimClient client)
      {
         _client = client;
      }

      public void TryValidateGuestId(string guestId, string alternateGuestName, IEnumerable<GuestOsDescriptor> hostGuestOsDescriptorList)
      {
         // A non-empty guestId must match the Id of some host descriptor, ignoring case; with an
         // empty descriptor list every non-empty guestId is rejected.
         if (!string.IsNullOrEmpty(guestId))
         {
            bool isGuestIdFound = false;

            foreach (GuestOsDescriptor descriptor in hostGuestOsDescriptorList)
            {
               if (descriptor.Id.Equals(guestId, StringComparison.OrdinalIgnoreCase))
               {
                  isGuestIdFound = true;
                  break;
               }
            }

            if (!isGuestIdFound)
            {
               throw ExceptionHelper.NewInvalidArgument(
                        "Client20_VMServiceImpl_TryValidateGuestId_UnsupportedGuestId", "guestId", guestId);
            }
         }

         if (!string.IsNullOrEmpty(alternateGuestName))
         {
            // An alternate guest name needs API 2.5 or later, and this is checked before the guest
            // ID pairing.
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            VirtualMachineGuestOsIdentifier? guestOsId = null;

            if (!string.IsNullOrEmpty(guestId))
            {
               try
               {
                  guestOsId = (VirtualMachineGuestOsIdentifier)Enum.Parse(typeof(VirtualMachineGuestOsIdentifier), guestId, true);
               }
               catch (ArgumentException) { }
            }

            // guestOsId stays null when guestId is empty or names no enum member, and null differs
            // from both members, so an alternate name given alone is rejected; only a guestId of
            // "otherGuest" or "otherGuest64", in any case, lets it through.
            if (guestOsId != VirtualMachineGuestOsIdentifier.otherGuest64 &&
                guestOsId != VirtualMachineGuestOsIdentifier.otherGuest)
            {
               throw ExceptionHelper.NewInvalidArgument(
                        "Client20_VmServiceImpl_TryValidateGuestId_InvalidAlternateGuest",
                        "AlternateGuest");
            }
         }
      }

      public void TryValidateUniqieVmName(string vmName, FolderInterop location)
      {
         // Asks only for the name property of virtual machines under the given folder, and the
         // retrieval runs inside a scope whose error callback sets Exception as the terminating
         // type.
         var properties = new Dictionary<string, Dictionary<string, ApiVersion>>();
         properties.Add(MoTypes.VirtualMachine, new Dictionary<string, ApiVersion>());
         properties[MoTypes.VirtualMachine].Add("name", ApiVersion.Unknown);

         var folderList = new List<VIObjectInterop>();
         folderList.Add(location);

         IEnumerable<ObjectContent> contents = null;
         using (new ErrorCallbackScope(new StandardErrorCallback(null)
                                              .SetTerminatingType(typeof(Exception))))
         {
            contents = _client.QueryService.RetrieveContent(properties, folderList, false, true);
         }

         // When nothing is retrieved, no duplicate is reported.
         if (contents != null)
         {
            foreach (ObjectContent content in contents)
            {
               foreach (DynamicProperty property in content.PropSet)
               {
                  // Names are compared after ToLower, so an existing "Web01" in the folder blocks
                  // a new "web01".
                  if (property.Name == "name" && ((string)property.Val).ToLower() == vmName.ToLower())
                  {
                     var message = string.Format(Resources.Strings.Client20_VMServiceImpl_TryValidateUniqieVmName_DuplicateName,
                                                 vmName);
                     throw new DuplicateName(
                        "Client20_VMServiceImpl_TryValidateUniqieVmName_DuplicateName",
                        VimException.ErrorCategory.InvalidArgument, message, VimException.VimExceptionSeverity.Error,
                        null, null, null, _client.ConnectionId, null, null, vmName, null);
                  }
               }
            }
         }
      }

      public void TryValidateVmConnectionState(VirtualMachine vm)
      {
         // Refreshes both properties from the server before they are read, so the check sees
         // current state and the error message can include the name; any state not listed below,
         // such as connected, passes.
         vm.UpdateViewData("runtime.connectionState", "name");
         if (vm.Runtime.ConnectionState == VirtualMachineConnectionState.invalid ||
             vm.Runtime.ConnectionState == VirtualMachineConnectionState.inaccessible ||
             vm.Runtime.ConnectionState == VirtualMachineConnectionState.orphaned ||
             vm.Runtime.ConnectionState == VirtualMachineConnectionState.disconnected)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Client20_VMServiceImpl_TryValidateVmConnectionState_InvalidState",
               VimException.ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(InvalidState),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               vm.Name,
               vm.Runtime.ConnectionState);
         }
      }

      public void TryValidateVmDiskPath(
         string datastoreBrowserId,
         string diskPath)
      {
         bool isDatastorePathFound = false;
         VimException.ViError storedException = null;

         // Only the folder holding the disk is listed, so "[ds1] vm1/vm1.vmdk" gives "[ds1] vm1";
         // a path with no slash is listed as it stands.
         string parentPath = diskPath;
         int lastSlashIndex = parentPath.LastIndexOf("/");
         if (lastSlashIndex >= 0)
         {
            parentPath = parentPath.Substring (0, lastSlashIndex);
         }

         try
         {
            IEnumerable<DatastoreItem> datastoreItems = _client.DatastoreService.GetDatastoreItemList(
               DistinguishedName.AppendRdn(
                  _client.ConnectionId,
                  MoTypes.DatastoreBrowser,
                  datastoreBrowserId),
               parentPath,
               false,
               null);

            foreach (DatastoreItem datastoreItem in datastoreItems)
            {
               // A match needs the exact full path, compared with ==, so case-sensitively, and an
               // item typed as a VM disk file; another item type at that path does not count.
               if (datastoreItem.DatastoreFullPath == diskPath &&
                  datastoreItem.ItemType == DatastoreItemType.VmDiskFile)
               {
                  isDatastorePathFound = true;
                  break;
               }
            }
         }
         catch (VimException.ViError ex)
         {
            // A listing failure is kept as the inner cause instead of being rethrown, so it still
            // ends in the same invalid-path error below; exceptions of other types propagate
            // unchanged.
            storedException = ex;
         }
         if (!isDatastorePathFound)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Client20_VMServiceImpl_TryValidateVmDiskPath_InvalidDiskPath",
               VimException.ErrorCategory.InvalidArgument,
               diskPath,
               storedException,
               typeof(InvalidDatastorePath),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               diskPath);
         }
      }

      public void TryValidateVmMemorySize(long memorySizeMB)
      {
         // The accepted range is 4 to 261120 MB inclusive, raised to 1048576 MB when the server
         // supports API 5.0; for example, 300000 fails on an older server but passes on 5.0, and 2
         // fails everywhere.
         long maxMemorySize = 261120;
         if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
         {
            maxMemorySize = 1048576;
         }
         if (memorySizeMB < 4 || memorySizeMB > maxMemorySize)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "ViCore_VMServiceImpl_TryValidateVmMemorySize_InvalidMemorySize",
               "memorySize",
               4.ToString(),
               maxMemorySize.ToString());
         }
      }
   }
}
