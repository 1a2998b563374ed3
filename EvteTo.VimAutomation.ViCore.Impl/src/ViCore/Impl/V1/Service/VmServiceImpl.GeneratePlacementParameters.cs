/*
 * These members are the placement side of creating a virtual machine. The public NewVM overloads
 * check that a resource pool and a vApp are not both given, pick the container the VM will run in,
 * and pass everything on to the internal NewVM overloads. GenerateDeviceConfigSpecs builds the
 * device list for a new VM: a SCSI controller, an optional floppy and CD-ROM, disks and network
 * adapters. AdjustLocation picks a default folder. The storage DRS helpers check a datastore
 * cluster target, turn the disks in a config spec and the anti-affinity options into pod placement
 * configs, ask the server for a placement, and start the first recommendation it returns.
 */
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: otherwise the namespace Impl.V1.VirtualDevice is found first.
   using VirtualDevice = EvteTo.Vim.VirtualDevice;
   using VMVersionConverter = EvteTo.VimAutomation.ViCore.Util10.VMVersionConverter;
    public partial class VmServiceImpl
    {
        /// <summary>
        /// Maps the separate host, resource pool and vApp arguments to the single host and
        /// container pair used by the main NewVM overload, then forwards every other argument
        /// unchanged.
        /// </summary>
        [Obsolete("Use the overload that takes as parameteres NewVmParameters.")]
        public TaskInterop NewVM(VMHostInterop host,
                               string name,
                               ResourcePoolInterop resourcePool,
                               VAppInterop vApp,
                               FolderInterop location,
                               StorageResourceInterop datastore,
                               long[] diskSizes,
                               string[] diskPaths,
                               VirtualDiskStorageFormat? diskStorageFormat,
                               long memorySize,
                               int cpuCount,
                               bool hasFloppy,
                               bool hasCD,
                               string guestId,
                               string alternateGuestName,
                               string[] networks,
                               OSCustomizationSpecInterop customization,
                               bool allowNested,
                               bool isRequestedAsync,
                               string description,
                               HARestartPriority? haRestartPriority,
                               HAIsolationResponse? haIsolationResponse,
                               DrsAutomationLevel? drsAutomationLevel,
                               VMSwapfilePolicy? vmSwapfilePolicy,
                               VMVersion? vmVersion,
                               AdvancedOption[] options)
        {
            // A VM can sit in only one container, so giving both a resource pool and a vApp is
            // rejected before any work is done.
            if (resourcePool != null && vApp != null)
            {
                throw new InvalidArgument(
                    "Client20_VMServiceImpl_RegisterVM_BothRPAndVAppSpecified",
                    ErrorCategory.InvalidArgument,
                    Strings.Client20_VMServiceImpl_NewVM_BothRPAndVAppSpecified,
                    VimExceptionSeverity.Error,
                    connectionId: _client.ConnectionId);
            }

            // Stays null when neither a pool nor a vApp is given, and the host becomes the
            // container below.
            VIContainerInterop resourcePoolOrVApp = null;
            if (resourcePool != null)
            {
                resourcePoolOrVApp = resourcePool;
            }
            else if (vApp != null)
            {
                resourcePoolOrVApp = vApp;
            }

            VMHostInterop hostParam;
            VIContainerInterop resourcePoolParameter;

            // With a container given, the host is still passed so the VM can be pinned to it.
            // Without one, the host is the container and the host argument becomes null, so the
            // host is not given twice.
            if (resourcePoolOrVApp != null)
            {
                // if resource pool or vapp is specified
                hostParam = host;
                resourcePoolParameter = resourcePoolOrVApp;
            }
            else
            {
                // else use host as resource pool parameter because it derives from vicontainer
                resourcePoolParameter = host;
                hostParam = null;
            }

            // A fixed 1 is passed in the argument slot right after cpuCount. The caller cannot
            // change it through this overload.
            int cpuCount1 = 1;
            // A null vmVersion falls back to VMVersion.v4 before it is turned into its string
            // form. The trailing null fills the last parameter of the target overload.
            return NewVM(hostParam, name, resourcePoolParameter, location, datastore, diskSizes, diskPaths,
                         diskStorageFormat, memorySize, cpuCount, cpuCount1,
                         hasFloppy, hasCD, guestId, alternateGuestName, networks, customization, allowNested,
                         isRequestedAsync, description, haRestartPriority,
                         haIsolationResponse, drsAutomationLevel, vmSwapfilePolicy,
                         VMVersionConverter.ConvertToString(vmVersion ?? VMVersion.v4), options, null);
        }

        /// <summary>
        /// Template-based counterpart of the overload above. It applies the same pool, vApp and
        /// host mapping and then forwards to the template NewVM overload.
        /// </summary>
        public TaskInterop NewVM(TemplateInterop template,
                               VMHostInterop host,
                               string name,
                               ResourcePoolInterop resourcePool,
                               VAppInterop vApp,
                               FolderInterop location,
                               StorageResourceInterop datastore,
                               VirtualDiskStorageFormat? diskStorageFormat,
                               OSCustomizationSpecInterop customization,
                               bool allowNested,
                               bool isRequestedAsync,
                               string description,
                               HARestartPriority? haRestartPriority,
                               HAIsolationResponse? haIsolationResponse,
                               DrsAutomationLevel? drsAutomationLevel,
                               AdvancedOption[] options)
        {
            // Same rule as the non-template overload: a resource pool and a vApp cannot both be
            // given.
            if (resourcePool != null && vApp != null)
            {
                throw new InvalidArgument(
                    "Client20_VMServiceImpl_RegisterVM_BothRPAndVAppSpecified",
                    ErrorCategory.InvalidArgument,
                    Strings.Client20_VMServiceImpl_NewVM_BothRPAndVAppSpecified,
                    VimExceptionSeverity.Error,
                    connectionId: _client.ConnectionId);
            }

            VIContainerInterop resourcePoolOrVApp = null;
            if (resourcePool != null)
            {
                resourcePoolOrVApp = resourcePool;
            }
            else if (vApp != null)
            {
                resourcePoolOrVApp = vApp;
            }

            VMHostInterop hostParam;
            VIContainerInterop resourcePoolParameter;

            // Same mapping as above. With a pool or vApp the host is kept; otherwise the host acts
            // as the container and the host argument is null.
            if (resourcePoolOrVApp != null)
            {
                // if resource pool or vapp is specified
                hostParam = host;
                resourcePoolParameter = resourcePoolOrVApp;
            }
            else
            {
                // else use host as resource pool parameter because it derives from vicontainer
                resourcePoolParameter = host;
                hostParam = null;
            }

            return NewVM(template, hostParam, name, resourcePoolParameter, location, datastore,
                diskStorageFormat, customization, allowNested, isRequestedAsync, description, haRestartPriority,
                haIsolationResponse, drsAutomationLevel, options);
        }

        /// <summary>
        /// Builds the ordered add operations for a new VM: the SCSI controller first, then the
        /// floppy, the CD-ROM, new sized disks, disks from existing paths, and last the network
        /// adapters. Every disk spec points at diskControllerKey, so the controller spec with that
        /// key must be in the same list. scsiControllertUnitNumber, when set, is a unit number that
        /// disks must skip.
        /// </summary>
        private List<VirtualDeviceConfigSpec> GenerateDeviceConfigSpecs(string hostId,
            ConfigTarget configTarget, string datastoreBrowserId,
            string datastoreVolumeName,
            GuestOsDescriptor guestOsInfo, int diskControllerKey, bool hasFloppy, bool hasCD,
            VirtualDevice ideController, long[] diskSizes,
            VirtualDiskStorageFormat? diskStorageFormat, string[] diskPaths, string[] networks,
            IList<VirtualPortGroupBaseInterop> portgroups, int? scsiControllertUnitNumber)
        {
            var deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

            // The controller type depends on the guest OS descriptor, so different guests can get
            // different SCSI controller kinds.
            var scsiController = VirtualDeviceServiceImpl.CreateScsiControllerByGuestOs(guestOsInfo);
            // The controller is placed on bus 0 and gets the caller's key, which the disk specs
            // below refer to through diskControllerKey.
            scsiController.BusNumber = 0;
            scsiController.Key = diskControllerKey;
            scsiController.SharedBus = VirtualSCSISharing.noSharing;

            var scsiControllerDeviceSpec = new VirtualDeviceConfigSpec
            {
                Operation = VirtualDeviceConfigSpecOperation.add,
                Device = scsiController
            };
            deviceConfigSpecs.Add(scsiControllerDeviceSpec);

            // The floppy uses a remote backing with an empty device name and key -1. It has no
            // controller key set here.
            if (hasFloppy)
            {
                //Add floppy
                var bi = new VirtualFloppyRemoteDeviceBackingInfo { DeviceName = "" };
                var floppy = new VirtualFloppy { Backing = bi, Key = -1 };
                var floppySpec = new VirtualDeviceConfigSpec
                {
                    Operation = VirtualDeviceConfigSpecOperation.add,
                    Device = floppy
                };
                deviceConfigSpecs.Add(floppySpec);
            }

            // A CD-ROM is added only when an IDE controller is supplied. If hasCD is true but
            // ideController is null, no CD-ROM is added and no error is raised.
            if (hasCD && ideController != null)
            {
                //Add CD-ROM
                var bi = new VirtualCdromRemoteAtapiBackingInfo { DeviceName = "" };
                // The CD-ROM hangs off the IDE controller's key. It starts disconnected, both now
                // and at power-on, but the guest may connect it later.
                var cdrom = new VirtualCdrom
                {
                    Backing = bi,
                    Key = -1,
                    ControllerKey = ideController.Key,
                    Connectable = new VirtualDeviceConnectInfo
                    {
                        AllowGuestControl = true,
                        Connected = false,
                        StartConnected = false
                    }
                };

                var cdromSpec = new VirtualDeviceConfigSpec
                {
                    Operation = VirtualDeviceConfigSpecOperation.add,
                    Device = cdrom
                };
                deviceConfigSpecs.Add(cdromSpec);
            }

            // Disks take unit numbers from 0 and keys from -100 downward. Both counters carry over
            // from the sized disks to the path disks, so the two groups never share a unit number
            // or a key.
            int unitNumber = 0;
            int key = -100;
            if (diskSizes != null && diskSizes.Length > 0)
            {
                foreach (long size in diskSizes)
                {
                    // Each requested size is multiplied by 1024 before it goes to CreateDiskSpec.
                    // For example, 2048 becomes 2097152. New disks go on datastoreVolumeName with
                    // a persistent, normal disk type.
                    deviceConfigSpecs.Add(VirtualDeviceServiceImpl.CreateDiskSpec(key, diskControllerKey, unitNumber,
                                                                                  size*1024L,
                                                                                  PersistencePolicy.Persistent,
                                                                                  DiskType.Normal,
                                                                                  datastoreVolumeName,
                                                                                  diskStorageFormat, false,
                                                                                  null, null, null, null, false, false));
                    unitNumber++;
                    // Skips the reserved unit number. For example, if it is 7 and there are nine
                    // disks, the disks get units 0 to 6, then 8 and 9. If the reserved number is
                    // 0, nothing is skipped, because the first disk is already on 0 before the
                    // check runs.
                    if (scsiControllertUnitNumber != null && unitNumber == scsiControllertUnitNumber.Value)
                    {
                        unitNumber++;
                    }

                    key--;
                }
            }

            if (diskPaths != null && diskPaths.Length > 0)
            {
                foreach (string path in diskPaths)
                {
                    // Each existing disk path is checked against the datastore browser before it
                    // is attached. The size 0 passed next means the disk is taken from the path
                    // and not sized here.
                    _validator.TryValidateVmDiskPath(datastoreBrowserId, path);
                    deviceConfigSpecs.Add(VirtualDeviceServiceImpl.CreateDiskSpec(key, diskControllerKey, unitNumber, 0L,
                                                                                  PersistencePolicy.Persistent,
                                                                                  DiskType.Normal, path,
                                                                                  diskStorageFormat, null, null, null,
                                                                                  null, null, null, false));
                    unitNumber++;
                    if (scsiControllertUnitNumber != null && unitNumber == scsiControllertUnitNumber.Value)
                    {
                        unitNumber++;
                    }

                    key--;
                }
            }

            // The adapter type is chosen from the guest OS descriptor and is used for every
            // network in the list.
            VirtualNetworkAdapterType type =
                VirtualDeviceServiceImpl.TryGetNetworkAdapterType(guestOsInfo);

            // Network adapter specs are added last. They are built from the network names, the
            // port groups, the host and its config target.
            deviceConfigSpecs.AddRange(_client.VirtualDeviceService.CreateNetworkSpecList(networks,
                                                                                          portgroups, hostId,
                                                                                          configTarget, type));

            return deviceConfigSpecs;
        }

        /// <summary>
        /// Fills in a missing target folder. If the caller gave none, the caller's variable is
        /// replaced with the VM folder of the nearest datacenter above the inventory item. A folder
        /// the caller did give is left unchanged.
        /// </summary>
        private void AdjustLocation(ref FolderInterop location, InventoryItemImpl inventoryItem)
        {
            //if folder is null - use datacenter vmfolder to create the VM
            if (location == null)
            {
                DatacenterInterop hostDataCenterInterop =
                    inventoryItem.GetNearestParentOfType<DatacenterInterop>(DatacenterImpl.ClassInfo.TypeName);

                // Without a datacenter above the item there is no default VM folder, so a
                // client-side ResourceUnavailable error is thrown for that item.
                if (hostDataCenterInterop == null)
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_VmHostServiceImpl_NewVm_HostDataCenterNotFound",
                        ErrorCategory.ResourceUnavailable,
                        inventoryItem,
                        null,
                        typeof(ViError),
                        ResourceHelper.ResourceService,
                        _client.ConnectionId);
                }
                location = hostDataCenterInterop.GetVmFolder();
            }
        }

        #region storagedrs parameters
        /// <summary>
        /// Runs before storage DRS placement. Both storage DRS options and a datastore cluster
        /// target need server API 5.0 or later, and a datastore cluster must also have storage DRS
        /// turned on.
        /// </summary>
        private void ValidateStorageDrsParameters(AdvancedOption[] options, StorageResourceInterop storage)
        {
            // The version check runs once if either condition holds. With no options and a plain
            // datastore, nothing at all is checked.
            if (!CommonUtil.IsEmpty(options) || storage is DatastoreCluster)
            {
                //first check connectivity for storage DRS support
                _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
            }

            if (storage is DatastoreCluster)
            {
                AssertStorageDrsEnabled((DatastoreCluster) storage);
            }
        }

        /// <summary>
        /// Asks the server where a new VM's disks should go inside a datastore cluster, then
        /// applies the first recommendation. It returns the reference of the task that applies that
        /// recommendation.
        /// </summary>
        private ManagedObjectReference GenerateAndApplySdrsRecommendation(AdvancedOption[] options,
            StorageResourceInterop storage, VMHostInterop host, string name, VirtualMachineConfigSpec config,
            EvteTo.Vim.VimClient client, Folder vmFolder, string resourcePoolId,
            VirtualDiskStorageFormat? diskStorageFormat)
        {
            // The pod's view data is loaded so that the cluster's default intra-VM affinity
            // setting can be read below.
            var storagePod = new StoragePod(_client.ConnectivityService.ViNetClient,
                                            InteropHelper.ConvertToMoRef(storage.Id)) {};
            storagePod.UpdateViewData();
            var podSelectionSpec = new StorageDrsPodSelectionSpec
            {
                StoragePod = InteropHelper.ConvertToMoRef(storage.Id)
            };

            var storageDrsOptionsList = CommonUtil.ConvertToList(options);
            // When the pod has no default intra-VM affinity, true is used. Because of this, the
            // intraVmAffinity argument here is never null.
            podSelectionSpec.InitialVmConfig = ExtractVmPodConfigForPlacement(
                InteropHelper.ConvertToMoRef(storage.Id), storageDrsOptionsList, name, GetDevices(config),
                GetNewDiskKeys(config), false, storagePod.PodStorageDrsEntry.StorageDrsConfig.PodConfig.DefaultIntraVmAffinity ?? true, 
                diskStorageFormat
                );

            // The placement spec describes a create operation with the full config spec. The
            // folder and host are optional; the resource pool is always converted from
            // resourcePoolId.
            var placementSpec = new StoragePlacementSpec
            {
                Type = "create",
                ConfigSpec = config,
                Folder = vmFolder != null ? vmFolder.MoRef : null,
                Host = host != null ? InteropHelper.ConvertToMoRef(host.Id) : null,
                ResourcePool = InteropHelper.ConvertToMoRef(resourcePoolId),
                PodSelectionSpec = podSelectionSpec
            };

            var storageResourceManager = new StorageResourceManager(
                client,
                _client.ConnectivityService.ViNetClient.ServiceContent.StorageResourceManager);

            try
            {
                // An empty recommendation list leads to ThrowStorageDrsException. Its fault is
                // thrown inside this try, so it is also caught below and passed through
                // ConvertRawServerException.
                StoragePlacementResult result = storageResourceManager.RecommendDatastores(placementSpec);

                if (CommonUtil.IsEmpty(result.Recommendations))
                {
                    ThrowStorageDrsException(result);
                }

                // Only the first recommendation's key is applied. Any other recommendations are
                // ignored.
                return storageResourceManager.ApplyStorageDrsRecommendation_Task(new[]
                                                                     {
                                                                         result.Recommendations[0].Key
                                                                     });
            }
            catch (Exception e)
            {
                // Every failure from the recommend, check and apply steps is converted into the
                // client's error form under one error id.
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_VmServiceImpl_ApplySdrsRecommendation_ViError", e);
            }
        }

        /// <summary>
        /// Returns only the disks being added by the spec. It returns null, not an empty array,
        /// when the spec has no device changes or adds no disks.
        /// </summary>
        internal static VirtualDevice[] GetDevices(VirtualMachineConfigSpec config)
        {
            var devices = new List<VirtualDevice>();
            if (config.DeviceChange != null)
            {
                foreach (VirtualDeviceConfigSpec device in config.DeviceChange)
                {
                    if (device.Operation == VirtualDeviceConfigSpecOperation.add
                        && device.Device is VirtualDisk)
                    {
                        devices.Add(device.Device);
                    }
                }
            }

            return devices.Count <= 0 ? null : devices.ToArray();
        }

        /// <summary>
        /// Unlike the spec overload, this returns all hardware devices of an existing VM, not only
        /// its disks.
        /// </summary>
        internal static VirtualDevice[] GetDevices(VirtualMachineConfigInfo config)
        {
            return config.Hardware.Device;
        }

        /// <summary>
        /// Always throws. The message is the base text, then the DRS fault's reason if there is
        /// one, then the localized message of the first fault of the first VM entry if one exists.
        /// </summary>
        internal static void ThrowStorageDrsException(StoragePlacementResult placementResult)
        {
            string errorMessage = Strings.Client20_VmServiceImpl_NewVM_CannotCreateVM;

            //add reason to error
            if (placementResult.DrsFault != null)
            {
                // Each extra part is joined with a single space, so the result looks like "base
                // reason localized-message" when both parts are present.
                errorMessage += " " + placementResult.DrsFault.Reason;
            }

            //add localized API message
            if (placementResult.DrsFault != null &&
                !CommonUtil.IsEmpty(placementResult.DrsFault.FaultsByVm) &&
                !CommonUtil.IsEmpty(placementResult.DrsFault.FaultsByVm[0].Fault))
            {
                errorMessage += " " + placementResult.DrsFault.FaultsByVm[0].Fault[0].LocalizedMessage;
            }

            throw new InsufficientResourcesFault(
                "Client20_VmServiceImpl_ProcessSdrsErrors_CannotCreateVM",
                ErrorCategory.ResourceUnavailable,
                errorMessage,
                 VimExceptionSeverity.Error);
        }

        /// <summary>
        /// Collects the keys of the disks being added, in the order they appear in the device
        /// changes. These keys are used to build the disk anti-affinity rule.
        /// </summary>
        internal static int[] GetNewDiskKeys(VirtualMachineConfigSpec config)
        {
            var newDiskKeys = new List<int>();
            foreach (VirtualDeviceConfigSpec device in config.DeviceChange)
            {
                if (device.Operation == VirtualDeviceConfigSpecOperation.add
                    && device.Device is VirtualDisk)
                {
                    newDiskKeys.Add(device.Device.Key);
                }
            }

            return newDiskKeys.ToArray();
        }

        /// <summary>
        /// Builds at most one pod placement config for the new disks. A disk anti-affinity option
        /// adds an anti-affinity rule and turns intra-VM affinity off. A VM anti-affinity option
        /// adds an inter-VM rule. Without a disk anti-affinity option, a non-null intraVmAffinity
        /// is applied to the result. Returns null when no config is built.
        /// </summary>
        internal static VmPodConfigForPlacement[] ExtractVmPodConfigForPlacement(
            ManagedObjectReference storagePodRef, List<AdvancedOption> options, string ruleName, VirtualDevice[] devices,
            int[] newDiskIds, bool appendNewDisksInAffinityRule, bool? intraVmAffinity,
            VirtualDiskStorageFormat? diskStorageFormat)
        {
            // True when no option is a disk anti-affinity rule. Only then may the intraVmAffinity
            // value be applied, so it can never override the false set by such a rule.
            bool shouldCreateEmptyVmPodConfigForPlacement = CommonUtil.IsEmpty(options) || !options.Exists(
                option => option is SdrsVMDiskAntiAffinityRule);

            var vmPodConfigForPlacementList = new List<VmPodConfigForPlacement>();

            // A config is built here only when there are disks. Its disk locators carry the
            // requested storage format.
            if (!CommonUtil.IsEmpty(devices))
            {
                var vmPodConfigForPlacement = new VmPodConfigForPlacement();
                vmPodConfigForPlacement.StoragePod = storagePodRef;
                vmPodConfigForPlacement.Disk = GetPodDiskLocators(devices,
                                                                  diskStorageFormat);
                if (!CommonUtil.IsEmpty(options))
                {
                    foreach (AdvancedOption option in options)
                    {
                        // If several options of the same kind are given, each later one replaces
                        // the VmConfig or InterVmRule set by an earlier one, so the last option of
                        // each kind wins.
                        if (option is SdrsVMDiskAntiAffinityRule)
                        {
                            VirtualDiskAntiAffinityRuleSpec diskAntiAffinityRule =
                                GetVirtualDiskAntiAffinityRuleSpec(option, ruleName, newDiskIds,
                                                                   appendNewDisksInAffinityRule);
                            vmPodConfigForPlacement.VmConfig = new StorageDrsVmConfigInfo();
                            vmPodConfigForPlacement.VmConfig.IntraVmAntiAffinity = diskAntiAffinityRule;
                            // A disk anti-affinity rule makes no sense while the VM's disks are
                            // kept together, so IntraVmAffinity is set to false and placement is
                            // automated.
                            vmPodConfigForPlacement.VmConfig.Behavior = "automated";
                            vmPodConfigForPlacement.VmConfig.Enabled = true;
                            vmPodConfigForPlacement.VmConfig.IntraVmAffinity = false;


                        }
                        else if (option is SdrsVMAntiAffinityRule)
                        {
                            ClusterAntiAffinityRuleSpec antiAffinityRuleSpec =
                                GetClusterAntiAffinityRuleSpec(option, ruleName);
                            // The VM anti-affinity rule is sent as a single-element array and is
                            // named after ruleName.
                            vmPodConfigForPlacement.InterVmRule = new ClusterRuleInfo[]
                                                                      {
                                                                          antiAffinityRuleSpec
                                                                      };
                        }
                    }
                }

                vmPodConfigForPlacementList.Add(vmPodConfigForPlacement);
            }

            // If there are no disks but there is also no disk anti-affinity option, a config is
            // still created so the pod's affinity setting reaches the server. With no disks and a
            // disk anti-affinity option, nothing is built and null is returned.
            if (intraVmAffinity != null && shouldCreateEmptyVmPodConfigForPlacement)
            {
                if (CommonUtil.IsEmpty(vmPodConfigForPlacementList))
                {
                    var vmPodConfigForPlacement = new VmPodConfigForPlacement();
                    vmPodConfigForPlacement.StoragePod = storagePodRef;
                    vmPodConfigForPlacement.Disk = GetPodDiskLocators(devices, diskStorageFormat);
                    vmPodConfigForPlacement.VmConfig = new StorageDrsVmConfigInfo();
                    vmPodConfigForPlacement.VmConfig.Behavior = "automated";
                    vmPodConfigForPlacement.VmConfig.Enabled = true;
                    vmPodConfigForPlacement.VmConfig.IntraVmAffinity = intraVmAffinity.Value;
                    vmPodConfigForPlacementList.Add(vmPodConfigForPlacement);
                }
                else
                {
                    // Here the list holds only the disk config built above. It had no disk
                    // anti-affinity rule, so its VmConfig is still null and is created before the
                    // affinity value is set.
                    foreach (VmPodConfigForPlacement vmPodConfigForPlacement in vmPodConfigForPlacementList)
                    {
                        if (vmPodConfigForPlacement.VmConfig == null)
                        {
                            vmPodConfigForPlacement.VmConfig = new StorageDrsVmConfigInfo();
                        }
                        vmPodConfigForPlacement.VmConfig.Behavior = "automated";
                        vmPodConfigForPlacement.VmConfig.Enabled = true;
                        vmPodConfigForPlacement.VmConfig.IntraVmAffinity = intraVmAffinity.Value;
                    }
                }
            }

            // Null, not an empty array, when nothing was built.
            return vmPodConfigForPlacementList.Count <= 0 ? null : vmPodConfigForPlacementList.ToArray();
        }

        /// <summary>
        /// For simple sdrs operations disk ids are not needed and intra vm affinity is automatically calculated.
        /// </summary>
        internal static VmPodConfigForPlacement[] ExtractVmPodConfigForPlacementSimple(
            ManagedObjectReference storagePodRef, List<AdvancedOption> options, string ruleName, VirtualDevice[] devices,
            VirtualDiskStorageFormat? diskStorageFormat)
        {
            // Same disk and rule handling as ExtractVmPodConfigForPlacement, but no disk keys are
            // added to the disk anti-affinity rule and no intra-VM affinity value is set. Without
            // disks the result is always null.
            var vmPodConfigForPlacementList = new List<VmPodConfigForPlacement>();

            if (!CommonUtil.IsEmpty(devices))
            {
                var vmPodConfigForPlacement = new VmPodConfigForPlacement();
                vmPodConfigForPlacement.StoragePod = storagePodRef;
                vmPodConfigForPlacement.Disk = GetPodDiskLocators(devices, diskStorageFormat);
                if (!CommonUtil.IsEmpty(options))
                {
                    foreach (AdvancedOption option in options)
                    {
                        if (option is SdrsVMDiskAntiAffinityRule)
                        {
                            // A null key array and false are passed, so the rule is built from the
                            // option and ruleName alone.
                            VirtualDiskAntiAffinityRuleSpec diskAntiAffinityRule =
                                GetVirtualDiskAntiAffinityRuleSpec(option, ruleName, null, false);

                            vmPodConfigForPlacement.VmConfig = new StorageDrsVmConfigInfo();
                            vmPodConfigForPlacement.VmConfig.IntraVmAntiAffinity = diskAntiAffinityRule;
                            vmPodConfigForPlacement.VmConfig.Behavior = "automated";
                            vmPodConfigForPlacement.VmConfig.Enabled = true;
                            vmPodConfigForPlacement.VmConfig.IntraVmAffinity = false;
                        }
                        else if (option is SdrsVMAntiAffinityRule)
                        {
                            ClusterAntiAffinityRuleSpec antiAffinityRuleSpec =
                                GetClusterAntiAffinityRuleSpec(option, ruleName);
                            // As in the full version, a later VM anti-affinity option replaces an
                            // earlier one.
                            vmPodConfigForPlacement.InterVmRule = new ClusterRuleInfo[]
                                                                      {
                                                                          antiAffinityRuleSpec
                                                                      };
                        }
                    }
                }

                vmPodConfigForPlacementList.Add(vmPodConfigForPlacement);
            }

            // Returns null when there were no disks, whatever options were given.
            return vmPodConfigForPlacementList.Count <= 0 ? null : vmPodConfigForPlacementList.ToArray();
        }
        #endregion
    }
}
