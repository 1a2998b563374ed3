namespace EvteTo.VimAutomation.ViCore.Impl.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to The host of the destination network being different is not supported..
        /// </summary>
        internal static string ViCore_VirtualDeviceServiceImpl_GetNetworkBackingInfo_DifferentHost {
            get {
                return ResourceManager.GetString("ViCore_VirtualDeviceServiceImpl_GetNetworkBackingInfo_DifferentHost", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An object of type HardDisk is expected..
        /// </summary>
        internal static string ViCore_VirtualDeviceServiceImpl_MoveHardDisk_InvalidDiskId {
            get {
                return ResourceManager.GetString("ViCore_VirtualDeviceServiceImpl_MoveHardDisk_InvalidDiskId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please specify either a Credential or at least one authentication method (Username or Password)..
        /// </summary>
        internal static string ViCore_VirtualInfrastructureServiceImpl_ConnectVirtualInfrastructure_NoCredentialsProvided {
            get {
                return ResourceManager.GetString("ViCore_VirtualInfrastructureServiceImpl_ConnectVirtualInfrastructure_NoCredentialsProvided", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to authenticate to server {0:Q} over SSPI. Ensure you have a Kerberos ticket on the client (see README.hcsso for details).
        ///PSException: {1}.
        /// </summary>
        internal static string ViCore_VirtualInfrastructureServiceImpl_ConnectVirtualInfrastructure_SSPIAuthenticationFailed {
            get {
                return ResourceManager.GetString("ViCore_VirtualInfrastructureServiceImpl_ConnectVirtualInfrastructure_SSPIAuthentica" +
                        "tionFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Machine [{0}] is not powered on. Call Start-VM to power it on first..
        /// </summary>
        internal static string ViCore_VirtualMachineImpl_AssertVmIsPoweredOn_VmNotPoweredOn {
            get {
                return ResourceManager.GetString("ViCore_VirtualMachineImpl_AssertVmIsPoweredOn_VmNotPoweredOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port group &apos;{0}&apos; was not found..
        /// </summary>
        internal static string ViCore_VirtualNetworkServiceImpl_GetVirtualPortGroup_PortGroupNotFound {
            get {
                return ResourceManager.GetString("ViCore_VirtualNetworkServiceImpl_GetVirtualPortGroup_PortGroupNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vi Exception : {0} {1}.
        /// </summary>
        internal static string ViCore_VirtualNetworkServiceImpl_GetVirtualPortGroup_ViError {
            get {
                return ResourceManager.GetString("ViCore_VirtualNetworkServiceImpl_GetVirtualPortGroup_ViError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot remove the physical network adapter &apos;{0}&apos; from virtual switch &apos;{1}&apos; because it is not connected to the virtual switch..
        /// </summary>
        internal static string ViCore_VirtualNetworkServiceImpl_RemoveVirtualSwitchPhysicalNetworkAdapter_AdapterNotAdded {
            get {
                return ResourceManager.GetString("ViCore_VirtualNetworkServiceImpl_RemoveVirtualSwitchPhysicalNetworkAdapter_AdapterNo" +
                        "tAdded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file &apos;{0}&apos; already exists in the guest operating system..
        /// </summary>
        internal static string ViCore_VixComGuestFileSystem_CopyFileFromHostToGuest_FileAlreadyExists {
            get {
                return ResourceManager.GetString("ViCore_VixComGuestFileSystem_CopyFileFromHostToGuest_FileAlreadyExists", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot copy file type &apos;{0}&apos; given source &apos;{1}&apos; and destination &apos;{2}&apos;..
        /// </summary>
        internal static string ViCore_VmGuestServiceImpl_ProcessRoot_CannotCopyFileType {
            get {
                return ResourceManager.GetString("ViCore_VmGuestServiceImpl_ProcessRoot_CannotCopyFileType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not list content of directory &apos;{0}&apos;..
        /// </summary>
        internal static string ViCore_VmGuestServiceImpl_ProcessRoot_CannotListDirectory {
            get {
                return ResourceManager.GetString("ViCore_VmGuestServiceImpl_ProcessRoot_CannotListDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Directory &apos;{0}&apos; does not exist in the guest OS..
        /// </summary>
        internal static string ViCore_VmGuestServiceImpl_ProcessRoot_DirectoryDoesNotExists {
            get {
                return ResourceManager.GetString("ViCore_VmGuestServiceImpl_ProcessRoot_DirectoryDoesNotExists", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File &apos;{0}&apos; does not exist in the guest OS..
        /// </summary>
        internal static string ViCore_VmGuestServiceImpl_ProcessRoot_FileDoesNotExists {
            get {
                return ResourceManager.GetString("ViCore_VmGuestServiceImpl_ProcessRoot_FileDoesNotExists", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieving chassis CIM data failed..
        /// </summary>
        internal static string VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimChassisRetrievalFailed {
            get {
                return ResourceManager.GetString("VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimChassisRetrievalFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieving address spaces CIM data failed..
        /// </summary>
        internal static string VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimMemoryModuleRetrievalFailed {
            get {
                return ResourceManager.GetString("VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimMemoryModuleRetrievalF" +
                        "ailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieving address spaces mappings CIM data failed..
        /// </summary>
        internal static string VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimMemorySlotRetrievalFailed {
            get {
                return ResourceManager.GetString("VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimMemorySlotRetrievalFa" +
                        "iled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieving power supply CIM data failed..
        /// </summary>
        internal static string VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimPowerSupplyRetrievalFailed {
            get {
                return ResourceManager.GetString("VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_CimPowerSupplyRetrievalFa" +
                        "iled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to retrieve some of the ESXi host hardware data due to CIM connection error and incomplete information may be available in output. Check credentials and connectivity..
        /// </summary>
        internal static string VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_ConnectingToCimFailed {
            get {
                return ResourceManager.GetString("VICore_VMHostHardwareCimDataRetrievalThread_RetrieveCimData_ConnectingToCimFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Host [{0}] does not exist or was not found. Ensure [{0}] is added as a standalone ESXi host (and not an ESXi host in a vCenter cluster), and then try again..
        /// </summary>
        internal static string ViCore_VMHostHardwareHelper_GetVMHostHardware_IndividualHostSystemNotFound {
            get {
                return ResourceManager.GetString("ViCore_VMHostHardwareHelper_GetVMHostHardware_IndividualHostSystemNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (Unknown PCI device name).
        /// </summary>
        internal static string ViCore_VMHostPciDeviceImpl_UnknownDeviceName {
            get {
                return ResourceManager.GetString("ViCore_VMHostPciDeviceImpl_UnknownDeviceName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Storage DRS is disabled on the datastore cluster &apos;{0}&apos;; unable to migrate the VM &apos;{1}&apos;..
        /// </summary>
        internal static string ViCore_VMRelocationHelper_RelocateVmThroughSdrs_SdrsDisabledOnDatastoreCluster {
            get {
                return ResourceManager.GetString("ViCore_VMRelocationHelper_RelocateVmThroughSdrs_SdrsDisabledOnDatastoreCluster", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Advanced options are only applicable to migrations which go through Storage DRS..
        /// </summary>
        internal static string ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AdvancedOptionsOnlyApplicableToSdrsRelocation {
            get {
                return ResourceManager.GetString("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AdvancedOptionsOnlyApplicable" +
                        "ToSdrsRelocation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The disk {0} is part of another VM..
        /// </summary>
        internal static string ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AlienDisk {
            get {
                return ResourceManager.GetString("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AlienDisk", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option of type &apos;{0}&apos; is specified more than once..
        /// </summary>
        internal static string ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_DuplicateOption {
            get {
                return ResourceManager.GetString("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_DuplicateOption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid advanced option; only StoragePodPlacementAdvancedOption, AntiAffinityRuleAdvancedOption, DrsAffinityRuleAdvancedOption, PodRecommendationLimitAdvancedOption and StorageDrsVmotionCountAdvancedOption are allowed..
        /// </summary>
        internal static string ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_InvalidAdvancedOptionType {
            get {
                return ResourceManager.GetString("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_InvalidAdvancedOptionType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A disk cannot be mapped to a null value..
        /// </summary>
        internal static string ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_NullDisk {
            get {
                return ResourceManager.GetString("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_NullDisk", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datastore &apos;{0}&apos; is not accessible from the specified config target..
        /// </summary>
        internal static string ViCore_VmServiceImpl_AssertDatastoreIsAccessibleFromConfigTarget_Failed {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_AssertDatastoreIsAccessibleFromConfigTarget_Failed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Two hosts were passed as arguments..
        /// </summary>
        internal static string ViCore_VmServiceImpl_CloneVm_TwoHostsPassedAsArguments {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_CloneVm_TwoHostsPassedAsArguments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The object returned does not have the expected type..
        /// </summary>
        internal static string ViCore_VmServiceImpl_DeployContentLibraryTemplate_InvalidExpectedObjectType {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_DeployContentLibraryTemplate_InvalidExpectedObjectType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expected vApp was created from the deployment.
        ///Actual: {0}.
        /// </summary>
        internal static string ViCore_VMServiceImpl_DeployFromLibraryItem_VAppCreatedVMExpected {
            get {
                return ResourceManager.GetString("ViCore_VMServiceImpl_DeployFromLibraryItem_VAppCreatedVMExpected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expected VM was created from the deployment.
        ///Actual: {0}.
        /// </summary>
        internal static string ViCore_VMServiceImpl_DeployFromLibraryItem_VMCreatedVAppExpected {
            get {
                return ResourceManager.GetString("ViCore_VMServiceImpl_DeployFromLibraryItem_VMCreatedVAppExpected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not retrieve the config target from query config options..
        /// </summary>
        internal static string ViCore_VmServiceImpl_GetConfigTarget_ConfigTargetUnavailable {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_GetConfigTarget_ConfigTargetUnavailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; is not a valid datastore object.
        ///Valid types are: DatastoreImpl, GuestDatastoreSummary.
        /// </summary>
        internal static string ViCore_VmServiceImpl_GetDatastoreVolumeName_InvalidDatastore {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_GetDatastoreVolumeName_InvalidDatastore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deploying new machine from content library source..
        /// </summary>
        internal static string ViCore_VMServiceImpl_NewVM_DeployingFromContentLibrary {
            get {
                return ResourceManager.GetString("ViCore_VMServiceImpl_NewVM_DeployingFromContentLibrary", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Explicit target datastore is required..
        /// </summary>
        internal static string ViCore_VmServiceImpl_NewVM_ExplicitDatastoreRequired {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_NewVM_ExplicitDatastoreRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid destination template file path &apos;{0}&apos;..
        /// </summary>
        internal static string ViCore_VMServiceImpl_RegisterTemplate_InvalidTemplateFilePath {
            get {
                return ResourceManager.GetString("ViCore_VMServiceImpl_RegisterTemplate_InvalidTemplateFilePath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Move template between datacenters is unsupported operation..
        /// </summary>
        internal static string ViCore_VmServiceImpl_RegisterTemplate_MoveBetweenDatacenters {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_RegisterTemplate_MoveBetweenDatacenters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Can not convert to compute resource..
        /// </summary>
        internal static string VICore_VmServiceImpl_ResolveToComputeResource {
            get {
                return ResourceManager.GetString("VICore_VmServiceImpl_ResolveToComputeResource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not retrieve the VM configuration options from the host. The host might be disconnected from the server..
        /// </summary>
        internal static string ViCore_VmServiceImpl_TryGetVirtualMachineConfigOption_VirtualMachineConfigOptionUnavailable {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_TryGetVirtualMachineConfigOption_VirtualMachineConfigOptionUnava" +
                        "ilable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validate customization failed: {0}.
        /// </summary>
        internal static string ViCore_VmServiceImpl_TryValidateCustomization {
            get {
                return ResourceManager.GetString("ViCore_VmServiceImpl_TryValidateCustomization", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid VM memory size &apos;{0}&apos;. Memory size should be multiple of 4M and not exceeds {1}, and for PowerPC based VMs memory size should also be multiple of 256M..
        /// </summary>
        internal static string ViCore_VMServiceImpl_TryValidateVmMemorySize_InvalidMemorySize {
            get {
                return ResourceManager.GetString("ViCore_VMServiceImpl_TryValidateVmMemorySize_InvalidMemorySize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &apos;NetworkName&apos; is obsolete and will be removed in a future release. Use &apos;NetworkId&apos; instead..
        /// </summary>
        internal static string ViCoreImpl_NicInfo_NetworkName_Obsolete {
            get {
                return ResourceManager.GetString("ViCoreImpl_NicInfo_NetworkName_Obsolete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Creation of thick disks larger than 2GB is obsolete and will no longer be possible in EvteTo vSphere release 7.0 or higher..
        /// </summary>
        internal static string VirtualDeviceServiceImpl_CopyVirtualHardDisk_Thick2GbObsolete {
            get {
                return ResourceManager.GetString("VirtualDeviceServiceImpl_CopyVirtualHardDisk_Thick2GbObsolete", resourceCulture);
            }
        }
    }
}
