#region

using EvteTo.Vim;

#endregion

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Management.Automation;
    using Sdk.Types.V1;
    using Sdk.Types.V1.ErrorHandling.VimException;
    using Sdk.Util10;
    using Types.V1;
    using Types.V1.DatastoreManagement;
    using Types.V1.ProviderServices;
    using Types.V1.VirtualDevice;
    using Util;
    using Util10;
    using Interop = ViCore.Interop.V1;
    using InteropService = ViCore.Interop.V1.Service;
    using ViInteropBase = ViCore.Interop.V1.VIObjectCoreInterop;
    using HardDiskImpl = ViCore.Impl.V1.VirtualDevice.HardDiskImpl;
    using ErrorCategory = Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

    #endregion

    public partial class VirtualDeviceServiceImpl : Interop.Service.VirtualDeviceService
    {
        #region Private static methods

        private static bool IsDatastoreRegularPath(Interop.DatastoreManagement.DatastoreInterop datastore, string path)
        {
            // The match is a case-insensitive prefix on "[name]", so "[ds1]" also matches paths of
            // a datastore named "DS1" but not "[ds10]" because the closing bracket is part of the
            // prefix.
            var result = path.StartsWith(string.Format("[{0}]", datastore.Name), StringComparison.OrdinalIgnoreCase);

            // A path counts as regular only when it starts with this datastore's bracketed name
            // and, once brackets are escaped, holds no PowerShell wildcard characters.
            return result && DatastorePathContainsWildcads(path, result);
        }

        /// <summary>
        ///     The path should not contain wildcards.
        ///     The method returns true if the path has no wildcards and false otherwise.
        ///     However, in order to check if a path has wildcards, we need to escape the datastore brackets.
        ///     The escape of the brackets will lead to a wrong result if WildcardPattern specific characters like [ and ] are
        ///     used in the datastore name.
        ///     Since this should be a very rarely used edge case, we ignore such an escape requirement.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private static bool DatastorePathContainsWildcads(string path, bool result)
        {
            result = !WildcardPattern.ContainsWildcardCharacters(
                path.Replace("[", "`[").Replace("]", "`]"));
            return result;
        }

        /// <summary>
        /// Returns null for a null sequence and otherwise an array of the same length and order,
        /// with each path escaped.
        /// </summary>
        private static string[] EscapeDatastorePath(IEnumerable<string> datastorePath)
        {
            string[] result = null;
            if (datastorePath != null)
            {
                var pathList = new List<string>();
                foreach (var path in datastorePath)
                {
                    pathList.Add(EscapeDatastorePath(path));
                }
                result = pathList.ToArray();
            }

            return result;
        }

        /// <summary>
        /// Brackets are escaped with a backtick so that a datastore prefix such as "[ds1]
        /// vm/disk.vmdk" becomes "`[ds1`] vm/disk.vmdk" and is matched literally by PowerShell
        /// wildcard patterns. Null and empty strings are returned unchanged.
        /// </summary>
        private static string EscapeDatastorePath(string datastorePath)
        {
            if (String.IsNullOrEmpty(datastorePath))
            {
                return datastorePath;
            }
            return datastorePath.Replace("[", "`[").Replace("]", "`]");
        }

        #endregion

        #region Private methods

        /// <summary>
        ///     Obtains the hard disk's datastore ID and the Datacenter ID of this datastore.
        ///     If the hard disk is attached to a VM, the method returns the ID of the hard disk's datastore and the ID
        ///     of the datacenter containing the VM.
        ///     If the hard disk is not attached to any VM, the method returns the ID of the hard disk's parent and the ID
        ///     of the Datacenter containing that parent.
        /// </summary>
        /// <param name="hardDisk">The virtual hard disk whose data store ID is necessary</param>
        /// <param name="sourceDatacenterId">
        ///     The ID of the source Datacenter for the hard disk. The source Datacenter is a Datacenter
        ///     that contains the VM for which the hardDisk is attached or the parent containing it (hardDisk)
        /// </param>
        /// <param name="datastoreId">
        ///     The ID of the datastore for the hard disk. If the hard disk is attached to a VM, the data is
        ///     the ID of the hard disk's datastore. If the hard disk is not attached to any VM, the ID is the ID of the parent that
        ///     contains hard disk.
        /// </param>
        private void GetHardDiskDatastoreId(Interop.VirtualDevice.HardDiskInterop hardDisk, out string sourceDatacenterId,
            out string datastoreId)
        {
            // Assigned first so the out parameter has a value on every path, including the
            // attached branch before the lookup succeeds.
            datastoreId = null;

            // The cast requires the disk to be a HardDiskImpl; any other implementation of
            // HardDiskInterop throws InvalidCastException here.
            if (((HardDiskImpl) hardDisk).IsAttachedToVM)
            {
                var datacenterOfVM = _client.InventoryService.GetDatacenterByVm(hardDisk.ParentId);

                // Exactly one datacenter must be found for the VM; none, several, or an entry
                // without a managed object reference all raise ObjectNotFound.
                if (datacenterOfVM == null || datacenterOfVM.Length != 1 || datacenterOfVM[0].Obj == null)
                {
                    throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                        "Client20_VirtualDeviceServiceImpl_GetHardDiskDatastoreId_FailedToGetDatacenter",
                        ErrorCategory.ObjectNotFound, null, null, typeof (ViError), ResourceHelper.ResourceService,
                        this._client.ConnectionId, new object[] {hardDisk.ParentId});
                }

                sourceDatacenterId = InteropHelper.ConvertToStringId(datacenterOfVM[0].Obj);

                // The datastore is resolved by the bracketed name in the disk's file path,
                // searched within the VM's datacenter.
                var datastore = GetDatastoreFromDatastorePath(hardDisk.Filename, sourceDatacenterId);
                // GetDatastoreFromDatastorePath returns null when no datastore matches, and this
                // line then throws NullReferenceException.
                datastoreId = datastore.Id;
            }
            else
            {
                // A detached disk's parent is its datastore, so the parent id is used directly as
                // the datastore id.
                datastoreId = hardDisk.ParentId;
                sourceDatacenterId = _client.DatastoreService.GetDatacenter(hardDisk.ParentId).Id;
            }
        }

        private Datastore GetDatastoreFromDatastorePath(string datastorePath, string datacenterId)
        {
            Datastore datastore = null;
            string scopeEntityRef, datastorePathValue;

            // Only the scope part of the path, the bracketed datastore name, is used for the
            // lookup; the file path inside the datastore is ignored.
            DatastorePathHelper.ParseDatastorePath(datastorePath, out scopeEntityRef, out datastorePathValue);

            var list = _client.StorageService.GetDatastoreOfViObject(datacenterId, Inventory.DatacenterImpl.ClassInfo.TypeName,
                datacenterId, scopeEntityRef);

            // When several datastores match, the first one returned is taken; when none match,
            // null is returned.
            if (list.Count > 0)
            {
                datastore = list[0];
            }

            return datastore;
        }

        /// <summary>
        ///     Gets a VirtualDiskManager from the given VimClient. If the NetView server does not have a valid
        ///     VirtualDiskManager, an exception is thrown.
        /// </summary>
        /// <param name="vimClient">The VimClient to get the VirtualDiskManager by</param>
        /// <returns>A valid VirtualDiskManager</returns>
        private VirtualDiskManager TryGetVirtualDiskManager(EvteTo.Vim.VimClient vimClient)
        {
            // The service content of the connected server must expose a virtual disk manager; if
            // it does not, ResourceUnavailable is raised instead of building a view on a null
            // reference.
            if (vimClient.ServiceContent.VirtualDiskManager == null)
            {
                throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    "Client20_VirtualDeviceServiceImpl_TryGetVirtualDiskManager_VirtualDiskManagerNotFound",
                    ErrorCategory.ResourceUnavailable, null, null, typeof (ViError), ResourceHelper.ResourceService,
                    this._client.ConnectionId, new object[0]);
            }

            return new VirtualDiskManager(vimClient, vimClient.ServiceContent.VirtualDiskManager);
        }

        /// <summary>
        ///     Validates whether a hard disk persistence mode is supported for a VM.
        ///     If persistence mode is supported, this method doesn't do anything.
        ///     If persistence mode is not supported, this method throws a closed exception with a proper message.
        /// </summary>
        /// <param name="vmId">
        ///     The ID of the VM in which the hard disk should be persisted.
        /// </param>
        /// <param name="persistencePolicy">
        ///     The persistence mode to validate if VM supports.
        /// </param>
        /// <returns>Void.</returns>
        private void TryValidatePersistencePolicySupportForVm(string vmId, PersistencePolicy persistencePolicy)
        {
            // Only the two independent modes are checked against the host; every other mode passes
            // without a server call.
            if (persistencePolicy == PersistencePolicy.IndependentNonPersistent ||
                persistencePolicy == PersistencePolicy.IndependentPersistent)
            {
                // Only the properties read below are fetched, to keep the view requests small.
                var vm = _client.MoService.GetViNetView<VirtualMachine>(vmId, "name", "runtime.host");
                var vmHost = _client.MoService.GetViNetView<HostSystem>(InteropHelper.ConvertToStringId(vm.Runtime.Host),
                    "name", "config.product.apiVersion");

                var vmHostName = vmHost.Name;
                var vmHostApiVersion = vmHost.Config.Product.ApiVersion;

                // The check runs against the API version reported by the host that runs the VM,
                // not by the server the client is connected to: hosts before 2.5 lack these modes.
                if (
                    !ConnectivityServiceImpl.IsApiVersionSupported(2, 5, 0, vmHostApiVersion))
                {
                    throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                        "Client20_VirtualDeviceServiceImpl_ValidatePersistencePolicySupportForVm_Unsupported",
                        ErrorCategory.InvalidArgument, persistencePolicy, null, typeof (VimException),
                        ResourceHelper.ResourceService, null,
                        new object[] {Enum.GetName(typeof (PersistencePolicy), persistencePolicy), vmHostName, vm.Name});
                }
            }
        }

        /// <summary>
        ///     Validates whether a disk can be moved/relocated to the given persistence mode.
        ///     If the persistence mode is supported, this method doesn't do anything.
        ///     If persistence mode is not supported, this method throws a closed exception with a proper message.
        /// </summary>
        /// <param name="hardDisk">
        ///     The hard disk to persist.
        /// </param>
        /// <param name="targetPersistence">
        ///     The persistence mode to validate if VM supports.
        /// </param>
        /// <returns>Void.</returns>
        private static void TryValidateHardDiskPersistenceTransition(Interop.VirtualDevice.HardDiskInterop hardDisk, PersistencePolicy targetPersistence)
        {
            // Raw physical disks cannot be moved to Undoable; this is checked first, so a raw
            // physical disk that is also NonPersistent reports this error rather than the conflict
            // below.
            if (hardDisk.DiskType == DiskType.RawPhysical && targetPersistence == PersistencePolicy.Undoable)
            {
                throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    "Client20_VirtualDeviceServiceImpl_TryValidateHardDiskPersistenceTransition_InvalidRawDiskPersistence",
                    ErrorCategory.InvalidArgument, hardDisk.Persistence, null, typeof(VimException),
                    ResourceHelper.ResourceService, null, new object[] {targetPersistence, hardDisk.DiskType});
            }
            else if (hardDisk.Persistence == PersistencePolicy.NonPersistent
                && (targetPersistence == PersistencePolicy.IndependentNonPersistent
                    || targetPersistence == PersistencePolicy.IndependentPersistent))
            {
                throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    "Client20_VirtualDeviceServiceImpl_TryValidateHardDiskPersistenceTransition_ConflictingPersistence",
                    ErrorCategory.InvalidOperation, hardDisk.Persistence, null, typeof(VimException),
                    ResourceHelper.ResourceService, null, new object[] {hardDisk.Persistence, targetPersistence});
            }
        }

        /// <summary>
        ///     Validates whether a disk can be resized to the given value.
        ///     This method doesn't do anything in success or it throws com closed exception.
        /// </summary>
        /// <param name="hardDisk">
        ///     The hard disk to resize.
        /// </param>
        /// <param name="vm">
        ///     The VM which contains the disk to resize.
        /// </param>
        /// <param name="sizeKB">
        ///     The new size of the disk in KB.
        /// </param>
        /// <returns>Void.</returns>
        private static void TryValidateHardDiskNewSize(Interop.VirtualDevice.HardDiskInterop hardDisk, VirtualMachine vm, long sizeKB)
        {
            // These stay empty or null when the VM has no matching devices; the checks below
            // depend on them being filled by the loop.
            VirtualDisk virtualDisk = null;
            var scsiControllerKeys = new List<int?>();
            var ideControllerKeys = new List<int?>();

            //Get file backing, all SCSI and IDE controllers' keys
            foreach (var device in vm.Config.Hardware.Device)
            {
                if (device is VirtualDisk)
                {
                    // The target disk is matched by device key within this VM, so a disk of
                    // another VM with the same key would match too.
                    if (((HardDiskImpl) hardDisk).Key == device.Key)
                    {
                        virtualDisk = (VirtualDisk)device;
                    }
                    continue;
                }

                if (device is VirtualSCSIController)
                {
                    scsiControllerKeys.Add(device.Key);
                    continue;
                }

                if (device is VirtualIDEController)
                {
                    ideControllerKeys.Add(device.Key);
                    continue;
                }
            }

            // The VM must have the hard disk.
            if (virtualDisk == null)
            {
                throw Util10.ExceptionHelper.NewInvalidArgument(
                    "Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotFound", "HardDisk",
                    hardDisk.Filename);
            }

            // New capacity of the virtual disk cannot be less than its current capacity.

            if (virtualDisk.CapacityInKB > sizeKB)
            {
                throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidSize",
                              "HardDisk", sizeKB.ToString(), virtualDisk.CapacityInKB.ToString());
            }

            // Raw Device Mappings (RDMs) are not supported.
            if (virtualDisk.Backing is VirtualDiskRawDiskMappingVer1BackingInfo)
            {
                throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidBacking",
                              "HardDisk");
            }

            // A disk with a parent backing is a delta, for example a snapshot child, and its size
            // cannot be validated here.
            if (IsDeltaDiskBacking(virtualDisk.Backing))
            {
                throw Util10.ExceptionHelper.NewInvalidArgument(
                    "Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_DeltaBacking", "HardDisk",
                    hardDisk.Filename);
            }

            // Datastore must not be null.
            if (((VirtualDeviceFileBackingInfo) virtualDisk.Backing).Datastore == null)
            {
                throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidHardDiskDatastore",
                              "HardDisk");
            }

            // Proceed with checks for backing options.
            // First get VirtualDiskOption by the matching virtual controller.
            if (vm.Runtime == null || vm.Runtime.Host == null)
            {
                try
                {
                    vm.UpdateViewData("Runtime");
                }
                catch (Exception ex)
                {
                    throw ((ViInteropBase)hardDisk).GetClient().ErrorService.ConvertRawServerException(
                        "Client20_VirtualDeviceServiceImpl_UpdateAttachedVirtualHardDisk_ViError", ex);
                }
            }

            // The controller kind decides which disk option applies, since hosts publish separate
            // options per controller type.
            var isScsiController = scsiControllerKeys.Contains(virtualDisk.ControllerKey);
            var isIdeController = ideControllerKeys.Contains(virtualDisk.ControllerKey);

            VirtualDiskOption virtualDiskOption = null;

            foreach (var option in ((VimClient)((ViInteropBase)hardDisk).GetClient()).ComputeResourceService.TryGetHostConfigOption(
                InteropHelper.ConvertToStringId(vm.Runtime.Host)).HardwareOptions.VirtualDeviceOption)
            {
                if (!(option is VirtualDiskOption))
                {
                    continue;
                }

                var scsiOption = (VirtualDiskOption)option;
                // The option names its controller by type name only; it is resolved to a class in
                // the same namespace and assembly as VirtualSCSIController, and names with no
                // matching class are skipped.
                var controllerType =
                    typeof(VirtualSCSIController).Assembly.GetType(
                        typeof(VirtualSCSIController).Namespace + "." + scsiOption.ControllerType, false);
                if (controllerType == null)
                {
                    continue;
                }

                // The first option whose controller type fits the disk's controller is taken,
                // whether SCSI or IDE.
                if (isScsiController && typeof (VirtualSCSIController).IsAssignableFrom(controllerType))
                {
                    virtualDiskOption = scsiOption;
                    break;
                }

                if (isIdeController && typeof (VirtualIDEController).IsAssignableFrom(controllerType))
                {
                    virtualDiskOption = scsiOption;
                    break;
                }
            }

            VirtualDiskSparseVer2BackingOption hotSparseDiskBackingOption = null;
            VirtualDiskFlatVer2BackingOption hotFlatDiskBackingOption = null;

            //Get sparse and flat backing options.
            foreach (var backingOption in virtualDiskOption?.BackingOption ?? new VirtualDeviceBackingOption[0])
            {
                if (backingOption is VirtualDiskFlatVer2BackingOption)
                {
                    hotFlatDiskBackingOption = (VirtualDiskFlatVer2BackingOption)backingOption;
                }
                if (backingOption is VirtualDiskSparseVer2BackingOption)
                {
                    hotSparseDiskBackingOption = (VirtualDiskSparseVer2BackingOption)backingOption;
                }
            }

            // Proceed check the growth.

            switch (vm.Runtime.PowerState)
            {
                case VirtualMachinePowerState.poweredOff:
                    // Hard disk can grow.
                    if (virtualDisk.Backing is VirtualDiskSparseVer2BackingInfo &&
                        (hotSparseDiskBackingOption == null || !hotSparseDiskBackingOption.Growable))
                    {
                        throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotGrowable",
                                      "HardDisk", hardDisk.Filename);
                    }

                    if (virtualDisk.Backing is VirtualDiskFlatVer2BackingInfo &&
                        (hotFlatDiskBackingOption == null || !hotFlatDiskBackingOption.Growable))
                    {
                        throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotGrowable",
                                      "HardDisk", hardDisk.Filename);
                    }
                    break;
                case VirtualMachinePowerState.poweredOn:
                    if (virtualDisk.Backing is VirtualDiskFlatVer2BackingInfo &&
                        (hotFlatDiskBackingOption == null || !hotFlatDiskBackingOption.HotGrowable))
                    {
                        throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotHotGrowable",
                                      "HardDisk", hardDisk.Filename);
                    }

                    if (virtualDisk.Backing is VirtualDiskSparseVer2BackingInfo &&
                        (hotSparseDiskBackingOption == null || !hotSparseDiskBackingOption.HotGrowable))
                    {
                        throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotHotGrowable",
                                      "HardDisk", hardDisk.Filename);
                    }
                    break;
                // Other power states, such as suspended, are not checked for growth.
                default:
                    break;
            }
        }

        /// <summary>
        /// Each disk backing kind carries its own Parent field, so each is tested separately; any
        /// other backing type is never treated as a delta.
        /// </summary>
        private static bool IsDeltaDiskBacking(VirtualDeviceBackingInfo backing)
        {
            if (backing is VirtualDiskFlatVer1BackingInfo)
            {
                return ((VirtualDiskFlatVer1BackingInfo) backing).Parent != null;
            }
            if (backing is VirtualDiskFlatVer2BackingInfo)
            {
                return ((VirtualDiskFlatVer2BackingInfo) backing).Parent != null;
            }
            if (backing is VirtualDiskSparseVer1BackingInfo)
            {
                return ((VirtualDiskSparseVer1BackingInfo) backing).Parent != null;
            }
            if (backing is VirtualDiskSparseVer2BackingInfo)
            {
                return ((VirtualDiskSparseVer2BackingInfo) backing).Parent != null;
            }
            return backing is VirtualDiskRawDiskMappingVer1BackingInfo &&
                   ((VirtualDiskRawDiskMappingVer1BackingInfo) backing).Parent != null;
        }

        #endregion

        #region Service methods

        /// <summary>
        ///     Filters the given list of Virtual hard disks.
        /// </summary>
        /// <param name="hardDiskList">An enumerable sequence of virtual hard disks.</param>
        /// <param name="diskTypeFilterList">A list of disk types to use as a filter.</param>
        /// <param name="nameFilter">A list of disk names to use as a filter.</param>
        /// <param name="idList">The virtual hard disk Ids to filter by.</param>
        /// <returns>An enumerable sequence of virtual hard disks.</returns>
        private static IEnumerable<Interop.VirtualDevice.HardDiskInterop> FilterVirtualHardDiskList(
            IEnumerable<Interop.VirtualDevice.HardDiskInterop> hardDiskList,
            IList<DiskType> diskTypeFilterList,
            string[] nameFilter,
            string[] idList)
        {
            // Filters apply in order type, then name, then id; each null filter is skipped.
            var result = FilterVirtualHardDiskListByDiskType(hardDiskList, diskTypeFilterList);

            if (nameFilter != null)
            {
                // Names are matched with wildcards, while ids below are matched literally.
                result = Util10Ps.CommonUtil.FilterStream(result, "Name", nameFilter, true);
            }
            
            if (idList != null)
            {
                result = FilterVirtualHardDiskById(idList, result);
            }

            return result;
        }

        private static IEnumerable<Interop.VirtualDevice.HardDiskInterop> FilterVirtualHardDiskById(
            string[] idList, IEnumerable<Interop.VirtualDevice.HardDiskInterop> hardDisks)
        {
            // Materialize both streams because the ids are tested twice on the same stream
            var materializedHardDisks = Sdk.Util10.CommonUtil.CollectStreamToList(hardDisks);
            IEnumerable<Interop.VirtualDevice.HardDiskInterop> result = materializedHardDisks;

            var standingIdsList = new List<string>();
            var uidList = new List<string>();

            foreach (var id in idList)
            {
                // Ids in distinguished name form are matched against Uid; all others are matched
                // against Id.
                if (DistinguishedName.IsDistinguishedName(id))
                {
                    uidList.Add(id);
                }
                else
                {
                    standingIdsList.Add(id);
                }
            }

            IEnumerable<Interop.VirtualDevice.HardDiskInterop> standingVirtualDisk = null;
            IEnumerable<Interop.VirtualDevice.HardDiskInterop> distinguishedVirtualDisk = null;

            if (standingIdsList.Count > 0)
            {
                standingVirtualDisk = Util10Ps.CommonUtil.FilterStream(materializedHardDisks, "Id", standingIdsList, false);
            }

            if (uidList.Count > 0)
            {
                distinguishedVirtualDisk = Util10Ps.CommonUtil.FilterStream(materializedHardDisks, "Uid", uidList, false);
            }

            // When both kinds of ids are given, the two result sets are joined; with an empty id
            // array the full list is returned unfiltered.
            if (standingIdsList.Count > 0 && uidList.Count > 0)
            {
                result = Sdk.Util10.CommonUtil.JoinStreams(standingVirtualDisk, distinguishedVirtualDisk);
            }
            else if (standingIdsList.Count > 0)
            {
                result = standingVirtualDisk;
            }
            else if (uidList.Count > 0)
            {
                result = distinguishedVirtualDisk;
            }

            return result;
        }


        private static IEnumerable<Interop.VirtualDevice.HardDiskInterop> FilterVirtualHardDiskListByDiskType(IEnumerable<Interop.VirtualDevice.HardDiskInterop> hardDiskList, 
            IList<DiskType> diskTypeFilterList)
        {
            foreach (var hardDisk in hardDiskList)
            {
                // A null type list lets every disk through; an empty list lets none through.
                if (diskTypeFilterList != null)
                {
                    if (diskTypeFilterList.Contains(hardDisk.DiskType))
                    {
                        yield return hardDisk;
                    }
                }
                else
                {
                    yield return hardDisk;
                }
            }
        }

        /// <summary>
        /// A spec for a disk on its existing file: with a device key the attached disk is edited in
        /// place, without one it is added as a new device on that file. No file is created and the
        /// storage format, write-through and shares are left out, so the disk keeps its own; that is
        /// what the callers ask for with <paramref name="retainExtendedConfigSpecSettings"/> and
        /// <paramref name="isFileOperation"/>.
        /// </summary>
        internal static VirtualDeviceConfigSpec CreateDiskSpec(int? deviceKey, int controllerKey, int unitNumber,
            long? diskSizeKB, PersistencePolicy? persistence, DiskType diskType, string backingFileName,
            bool retainExtendedConfigSpecSettings = false, bool isFileOperation = false)
        {
            return CreateDiskSpec(deviceKey, controllerKey, unitNumber, diskSizeKB, persistence, diskType,
                backingFileName, null, null, null, null, null, null, null, deviceKey.HasValue);
        }

        /// <summary>
        ///     Creates a virtual disk specification for adding or editing the given disk.
        /// </summary>
        /// <param name="deviceKey">The key of the device to add/edit.</param>
        /// <param name="controllerKey">The key of the controller this disk is attached to.</param>
        /// <param name="unitNumber">Identifies the location of the disk when attached.</param>
        /// <param name="diskSizeKB">The size of the disk (in kilobytes).</param>
        /// <param name="persistence">The persistence mode.</param>
        /// <param name="diskType">The type of the disk to create.</param>
        /// <param name="backingFileName">
        ///     The file name of the backing device. For example, "[storage1] myDisk.vmdk".
        ///     Only used if diskType is Normal, otherwise must be null.
        /// </param>
        /// <param name="diskStorageFormat">
        ///     When creating new disks, this is used to specify which disk format to use.
        ///     Only used if diskType is Normal and the disk is not pre-existing, otherwise must be null.
        /// </param>
        /// <param name="writeThrough">Must be null unless DiskType is Normal.</param>
        /// <param name="deviceName">Must be null unless DiskType is RawPhysical or RawVirtual.</param>
        /// <param name="lunId">Must be null unless DiskType is RawPhysical or RawVirtual.</param>
        /// <param name="diskShares">Represents whether the disks shares.</param>
        /// <param name="sharesLevel">Represents the disks shares level</param>
        /// <param name="isDiskExisting">Describes whether the disk already exists and therefore needs to be attached.</param>
        /// <param name="isUpdate">Whether this is an update spec or a create spec.</param>
        /// <returns>A disk device config spec for addition or edit.</returns>
        internal static VirtualDeviceConfigSpec CreateDiskSpec(int? deviceKey, int controllerKey, int unitNumber,
            long? diskSizeKB, PersistencePolicy? persistence,
            DiskType diskType, string backingFileName, VirtualDiskStorageFormat? diskStorageFormat, bool? writeThrough,
            string deviceName, string lunId, int? diskShares, SharesLevel? sharesLevel, bool? isDiskExisting, bool isUpdate)
        {
            var virtualDeviceSpec = new VirtualDeviceConfigSpec();
            var device = new VirtualDisk();

            // With no device key, a negative placeholder key is used; the vSphere API treats a
            // negative key on an added device as temporary and the server assigns the real key.
            device.Key = deviceKey ?? -100;
            device.ControllerKey = controllerKey;
            device.UnitNumber = unitNumber;
            // Connection state is set only on create specs, so an edit spec leaves the disk's
            // current connection settings as they are.
            if (!isUpdate)
            {
                device.Connectable = new VirtualDeviceConnectInfo();
                device.Connectable.Connected = true;
                device.Connectable.StartConnected = true;
            }
            switch (diskType)
            {
                case DiskType.RawPhysical:
                    device.Backing = CreateVirtualDiskRawDiskMappingVer1BackingInfo(backingFileName, persistence,
                        "physicalMode", deviceName, lunId);
                    break;
                case DiskType.RawVirtual:
                    device.Backing = CreateVirtualDiskRawDiskMappingVer1BackingInfo(backingFileName, persistence, "virtualMode",
                        deviceName, lunId);
                    break;
                case DiskType.Normal:
                    // persistence.Value throws InvalidOperationException when a Normal disk is
                    // requested without a persistence mode, so Normal disks require one; raw disks
                    // accept null.
                    device.Backing = CreateVirtualDiskFlatVer2BackingInfo(backingFileName, persistence.Value,
                        diskStorageFormat, writeThrough);
                    break;
            }
            if (diskSizeKB.HasValue)
            {
                device.CapacityInKB = diskSizeKB.Value;
            }

            // Create a new disk instead of attaching the existing.
            if (isDiskExisting.HasValue && !isDiskExisting.Value)
            {
                virtualDeviceSpec.FileOperation = VirtualDeviceConfigSpecFileOperation.create;
            }

            // Shares are set only when a count or a level is given; if only a count is given, the
            // level stays custom so the count takes effect.
            if (diskShares != null || sharesLevel != null)
            {
                device.Shares = new SharesInfo();
                // Set the default value for Shares level
                device.Shares.Level = EvteTo.Vim.SharesLevel.custom;

                if (sharesLevel != null)
                {
                    device.Shares.Level = Sdk.Util10.CommonUtil.ConvertEnumNameBased<EvteTo.Vim.SharesLevel>(sharesLevel.Value);
                }

                if (diskShares != null)
                {
                    device.Shares.Shares = diskShares.Value;
                }
            }

            // The operation comes only from isUpdate; a spec built with isUpdate true and
            // isDiskExisting false still asks for a file create.
            virtualDeviceSpec.Operation = isUpdate
                ? VirtualDeviceConfigSpecOperation.edit
                : VirtualDeviceConfigSpecOperation.add;

            virtualDeviceSpec.Device = device;
            return virtualDeviceSpec;
        }

        private static VirtualDiskRawDiskMappingVer1BackingInfo CreateVirtualDiskRawDiskMappingVer1BackingInfo(string backingFileName, PersistencePolicy? persistence,
            string compatibilityMode, string deviceName, string lunId)
        {
            var virtualDiskRawDiskMappingVer1BackingInfo = new VirtualDiskRawDiskMappingVer1BackingInfo();

            // A null backing file name becomes an empty string rather than being left unset.
            virtualDiskRawDiskMappingVer1BackingInfo.FileName = backingFileName ?? "";
            if (persistence.HasValue)
            {
                virtualDiskRawDiskMappingVer1BackingInfo.DiskMode = ConvertPersistencePolicyToDiskMode(
                    persistence.Value);
            }
            // Empty or null mapping values are left unset on the backing, so the server's defaults
            // or current values apply.
            if (!String.IsNullOrEmpty(compatibilityMode))
            {
                virtualDiskRawDiskMappingVer1BackingInfo.CompatibilityMode = compatibilityMode;
            }
            if (!String.IsNullOrEmpty(deviceName))
            {
                virtualDiskRawDiskMappingVer1BackingInfo.DeviceName = deviceName;
            }
            if (!String.IsNullOrEmpty(lunId))
            {
                virtualDiskRawDiskMappingVer1BackingInfo.LunUuid = lunId;
            }

            return virtualDiskRawDiskMappingVer1BackingInfo;
        }

        private static VirtualDiskFlatVer2BackingInfo CreateVirtualDiskFlatVer2BackingInfo(string backingFileName, PersistencePolicy persistence,
            VirtualDiskStorageFormat? diskStorageFormat, bool? writeThrough)
        {
            var virtualDiskFlatVer2BackingInfo = new VirtualDiskFlatVer2BackingInfo();
            virtualDiskFlatVer2BackingInfo.FileName = backingFileName ?? "";
            virtualDiskFlatVer2BackingInfo.DiskMode = ConvertPersistencePolicyToDiskMode(persistence);

            // A null storage format leaves every provisioning flag unset, which is not the same as
            // passing Thick explicitly only in that Thick also sets nothing.
            if (diskStorageFormat != null)
            {
                switch (diskStorageFormat.Value)
                {
                    // Thick sets no flags; Thin2GB and Thick2GB add Split to the thin and thick
                    // layouts, and EagerZeroedThick sets EagerlyScrub only.
                    case VirtualDiskStorageFormat.Thick:
                        break;
                    case VirtualDiskStorageFormat.Thin:
                        virtualDiskFlatVer2BackingInfo.ThinProvisioned = true;
                        break;
                    case VirtualDiskStorageFormat.Thin2GB:
                        virtualDiskFlatVer2BackingInfo.ThinProvisioned = true;
                        virtualDiskFlatVer2BackingInfo.Split = true;
                        break;
                    case VirtualDiskStorageFormat.Thick2GB:
                        virtualDiskFlatVer2BackingInfo.Split = true;
                        break;
                    case VirtualDiskStorageFormat.EagerZeroedThick:
                        virtualDiskFlatVer2BackingInfo.EagerlyScrub = true;
                        break;
                    // Any enum value not listed here is rejected as an invalid StorageFormat
                    // argument instead of silently producing a thick disk.
                    default:
                        throw Util10.ExceptionHelper.NewInvalidArgument("Client20_VirtualDeviceServiceImpl_CreateViNetVirtualDiskFlatVer2BackingInfo_IvalidStorageFormat",
                            "StorageFormat");
                }
            }
            // WriteThrough is written only when given, so a null keeps the server default.
            if (writeThrough != null)
            {
                virtualDiskFlatVer2BackingInfo.WriteThrough = writeThrough.Value;
            }

            return virtualDiskFlatVer2BackingInfo;
        }

        #endregion
    }
}
