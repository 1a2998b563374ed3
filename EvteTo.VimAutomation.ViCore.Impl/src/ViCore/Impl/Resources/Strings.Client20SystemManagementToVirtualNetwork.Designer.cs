namespace EvteTo.VimAutomation.ViCore.Impl.Resources {
    internal partial class Strings {

        internal static string Client20_SystemManagementServiceImpl_SetVMHostFirewallException_HostNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_SetVMHostFirewallException_HostNotFound" +
                        "", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_MultipleSyslogServersNotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_MultipleSyslogServer" +
                        "sNotSupported", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_PortNotSpecified {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_PortNotSpecified", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_ViError {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_SetVmHostSysLogServer_ViError", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_SetVmHostUserAccount_AccountDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_SetVmHostUserAccount_AccountDoesNotExist", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_ThrowSysLogServerNotSupportedException_MissingSysLogInfo {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ThrowSysLogServerNotSupportedException_Mi" +
                        "ssingSysLogInfo", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryAccessHostUsingProvidedCredentials_Error {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryAccessHostUsingProvidedCredentials_Err" +
                        "or", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryGetClusterProfileManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryGetClusterProfileManager_NotFound", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryGetComplianceProfileManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryGetComplianceProfileManager_NotFound", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryGetHostProfileAssociatedEntity_NoEntity {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryGetHostProfileAssociatedEntity_NoEntit" +
                        "y", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryGetHostProfileByVMHost_NoAssociatedProfile {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryGetHostProfileByVMHost_NoAssociatedPro" +
                        "file", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryGetHostProfileManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryGetHostProfileManager_NotFound", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryGetUserDirectoryManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryGetUserDirectoryManager_NotFound", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryGetVIServerSettingsManager_NotConnectedToVC {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryGetVIServerSettingsManager_NotConnecte" +
                        "dToVC", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryValidateAdvancedOptionValue_InvalidValue {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryValidateAdvancedOptionValue_InvalidValu" +
                        "e", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryValidateEsxVersionSupportsGroups_Failed {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryValidateEsxVersionSupportsGroups_Faile" +
                        "d", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_InvalidArchive {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_InvalidArchive", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_InvalidLocation {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_InvalidLocati" +
                        "on", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_PartialPatchingNotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryValidateUpdateLocation25_PartialPatchi" +
                        "ngNotSupported", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryValidateUpdateLocation40_InvalidArchive {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryValidateUpdateLocation40_InvalidArchive" +
                        "", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_TryValidateUpdateLocation40_InvalidLocation {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_TryValidateUpdateLocation40_InvalidLocati" +
                        "on", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_UnassignUserFromGroup_UserNotFoundInGroup {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_UnassignUserFromGroup_UserNotFoundInGroup", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_UpdateClusterAdvancedSetting_NotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_UpdateClusterAdvancedSetting_NotFound", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_UpdateVIServerAdvancedSetting_NotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_UpdateVIServerAdvancedSetting_NotFound", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_UpdateVIServerAdvancedSetting_ReadOnly {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_UpdateVIServerAdvancedSetting_ReadOnly", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_UpdateVMHostAdvancedSetting_InvalidCast {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_UpdateVMHostAdvancedSetting_InvalidCast", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_UploadFilesAndGetUpdateId_MissingMetadata {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_UploadFilesAndGetUpdateId_MissingMetadata", resourceCulture);
            }
        }

        internal static string Client20_SystemManagementServiceImpl_UploadFilesAndGetUpdateLocation_MissingFile {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_UploadFilesAndGetUpdateLocation_MissingFil" +
                        "e", resourceCulture);
            }
        }

        internal static string Client20_TaskServiceImpl_CheckServerSideTaskUpdates_OperationFailed {
            get {
                return ResourceManager.GetString("Client20_TaskServiceImpl_CheckServerSideTaskUpdates_OperationFailed", resourceCulture);
            }
        }

        internal static string Client20_TaskServiceImpl_CheckTaskCompletion_TaskNotFound {
            get {
                return ResourceManager.GetString("Client20_TaskServiceImpl_CheckTaskCompletion_TaskNotFound", resourceCulture);
            }
        }

        internal static string Client20_TaskServiceImpl_StopTask_NotCancellable {
            get {
                return ResourceManager.GetString("Client20_TaskServiceImpl_StopTask_NotCancellable", resourceCulture);
            }
        }

        internal static string Client20_TaskServiceImpl_StopTask_NotRunning {
            get {
                return ResourceManager.GetString("Client20_TaskServiceImpl_StopTask_NotRunning", resourceCulture);
            }
        }

        internal static string Client20_TaskServiceImpl_StopTask_Sopping_Timed_Out {
            get {
                return ResourceManager.GetString("Client20_TaskServiceImpl_StopTask_Sopping_Timed_Out", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_ExportVApp_DirectoryAlreadyExists {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_ExportVApp_DirectoryAlreadyExists", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_ExportVApp_OvfDescriptorFileExists {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_ExportVApp_OvfDescriptorFileExists", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_GetFirstDatastore_NoDatastores {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_GetFirstDatastore_NoDatastores", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_GetImportSpecResult_IvalidStorageFormat {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_GetImportSpecResult_IvalidStorageFormat", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_ImportVApp_NotSupported {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_ImportVApp_NotSupported", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_MoveVApp_InvalidDestinationContainer {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_MoveVApp_InvalidDestinationContainer", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_MoveVApp_MoveBetweenDatacenters {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_MoveVApp_MoveBetweenDatacenters", resourceCulture);
            }
        }

        internal static string Client20_VappServiceImpl_NewVApp_NotSupported {
            get {
                return ResourceManager.GetString("Client20_VappServiceImpl_NewVApp_NotSupported", resourceCulture);
            }
        }

        internal static string Client20_VAppServiceImpl_SetVApp_NameNotSpecified {
            get {
                return ResourceManager.GetString("Client20_VAppServiceImpl_SetVApp_NameNotSpecified", resourceCulture);
            }
        }

        internal static string Client20_VAppServiceImpl_SetVApp_RetrieveConfigurationFailed {
            get {
                return ResourceManager.GetString("Client20_VAppServiceImpl_SetVApp_RetrieveConfigurationFailed", resourceCulture);
            }
        }

        internal static string Client20_VAppServiceImpl_SetVApp_UpdateConfigurationFailed {
            get {
                return ResourceManager.GetString("Client20_VAppServiceImpl_SetVApp_UpdateConfigurationFailed", resourceCulture);
            }
        }

        internal static string Client20_VAppServiceImpl_SetVApp_VAppNotSpecified {
            get {
                return ResourceManager.GetString("Client20_VAppServiceImpl_SetVApp_VAppNotSpecified", resourceCulture);
            }
        }

        internal static string Client20_ViCoreServiceImpl_GetDisplayDeprecationWarningsSetting_InvalidArgument {
            get {
                return ResourceManager.GetString("Client20_ViCoreServiceImpl_GetDisplayDeprecationWarningsSetting_InvalidArgumen" +
                        "t", resourceCulture);
            }
        }

        internal static string Client20_ViCoreServiceImpl_RemoveCustomizationSpec_ObjectDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_ViCoreServiceImpl_RemoveCustomizationSpec_ObjectDoesNotExist", resourceCulture);
            }
        }

        internal static string Client20_ViCoreServiceImpl_TryValidateAdvancedConfigurationParameter_InvalidArgument {
            get {
                return ResourceManager.GetString("Client20_ViCoreServiceImpl_TryValidateAdvancedConfigurationParameter_InvalidAr" +
                        "gument", resourceCulture);
            }
        }

        internal static string Client20_ViCoreTaskCoreServiceProviderImpl_GetTaskList_MissingServer {
            get {
                return ResourceManager.GetString("Client20_ViCoreTaskCoreServiceProviderImpl_GetTaskList_MissingServer", resourceCulture);
            }
        }

        internal static string Client20_VimClientConnection_LoadSession_InvalidSessionId {
            get {
                return ResourceManager.GetString("Client20_VimClientConnection_LoadSession_InvalidSessionId", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_AddRemovePassthroughDevice_ReachedMaxPciDeviceCount {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_AddRemovePassthroughDevice_ReachedMaxPciDevi" +
                        "ceCount", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_AssertControllerStillExists_ScsiControllerDoesntExist {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_AssertControllerStillExists_ScsiControllerDo" +
                        "esntExist", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_CheckHardDiskOwner {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_CheckHardDiskOwner", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_DestinationPathIsSource {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_DestinationPathIsSource" +
                        "", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_InvalidDestinationPath {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_InvalidDestinationPath", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_StorageFormatNotSupported {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_StorageFormatNotSupporte" +
                        "d", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_CreateScsiControllerOfType_UnsupportedType {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_CreateScsiControllerOfType_UnsupportedType", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_GetAssociatedVm_VmDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_GetAssociatedVm_VmDoesNotExist", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_GetHardDiskDatastoreId_FailedToGetDatacenter {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_GetHardDiskDatastoreId_FailedToGetDatacenter", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_GetVirtualHardDisk_InvalidDatastorePath {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_GetVirtualHardDisk_InvalidDatastorePath", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_MoveAttachedVirtualHardDisk_IvalidStorageFormat {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_MoveAttachedVirtualHardDisk_IvalidStorageFor" +
                        "mat", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_IvalidDatastore {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_IvalidDatastore", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_TransformNotSupported {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_TransformNotSupported", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_VirtualDiskNotExists {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_MoveVirtualHardDisk_VirtualDiskNotExists", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewScsiController_InvalidOperation {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewScsiController_InvalidOperation", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewScsiController_MaxControllerCountReached {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewScsiController_MaxControllerCountReached", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewScsiController_NoHardDisks {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewScsiController_NoHardDisks", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_AllScsiControllersFull {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_AllScsiControllersFull", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_DatastoreNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_DatastoreNotFound", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_DiskPathUnavailable {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_DiskPathUnavailable", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_VmConfigNotAvailable {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_VmConfigNotAvailabl" +
                        "e", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_VmNotPoweredOff {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_VmNotPoweredOff", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_AttachHardDiskError {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_AttachHardDiskError", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_toolsNotInstalled {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_toolsNotInstalled", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_SetScsiController_InvalidOperation {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_SetScsiController_InvalidOperation", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_SetVirtualCDDrive_InvalidOperation {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_SetVirtualCDDrive_InvalidOperation", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_SetVirtualFloppyDrive_InvalidOperation {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_SetVirtualFloppyDrive_InvalidOperation", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_InvalidOperation_Template {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_InvalidOperation_Templat" +
                        "e", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_InvalidOperation_VM {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_InvalidOperation_VM", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_NotSupported {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_SetVirtualHardDisk_NotSupported", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_SetVirtualNetworkAdapter_InvalidOperation {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_SetVirtualNetworkAdapter_InvalidOperation", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryGetResizeScriptFileByGuestId_FileNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryGetResizeScriptFileByGuestId_FileNotFound" +
                        "", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryGetVirtualDiskManager_VirtualDiskManagerNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryGetVirtualDiskManager_VirtualDiskManagerNo" +
                        "tFound", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateCdromHostDevice_InvalidHostDevice {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateCdromHostDevice_InvalidHostDevice" +
                        "", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateDeviceExists_DeviceDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateDeviceExists_DeviceDoesNotExist", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateDeviceOwnerIsVm_IsDatastore {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateDeviceOwnerIsVm_IsDatastore", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateDeviceOwnerIsVm_IsTemplate {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateDeviceOwnerIsVm_IsTemplate", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateDistributedSwitchInfo_dvSwitchNotAvailable {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateDistributedSwitchInfo_dvSwitchNotA" +
                        "vailable", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_DeltaBacking {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_DeltaBacking", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidBacking {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidBacking", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidHardDiskDatastore {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidHardDiskDa" +
                        "tastore", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidSize {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_InvalidSize", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotFound", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotGrowable {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotGrowable", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotHotGrowable {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskNewSize_NotHotGrowable", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskPersistenceTransition_ConflictingPersistence {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskPersistenceTransition_Conf" +
                        "lictingPersistence", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateHardDiskPersistenceTransition_InvalidRawDiskPersistence {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateHardDiskPersistenceTransition_Inva" +
                        "lidRawDiskPersistence", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_TryValidateNetworkAdapterType_NotSupported {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_TryValidateNetworkAdapterType_NotSupported", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_ValidateDisks_HardDiskDoesntExist {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_ValidateDisks_HardDiskDoesntExist", resourceCulture);
            }
        }

        internal static string Client20_VirtualDeviceServiceImpl_ValidatePersistencePolicySupportForVm_Unsupported {
            get {
                return ResourceManager.GetString("Client20_VirtualDeviceServiceImpl_ValidatePersistencePolicySupportForVm_Unsuppo" +
                        "rted", resourceCulture);
            }
        }

        internal static string Client20_VirtualInfrastructureServiceImpl_ConnectVirtualInfrastructure_NoSSO {
            get {
                return ResourceManager.GetString("Client20_VirtualInfrastructureServiceImpl_ConnectVirtualInfrastructure_NoSSO", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_CDDrives_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_CDDrives_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_Description_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_Description_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_FloppyDrives_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_FloppyDrives_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_HardDisks_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_HardDisks_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_Host_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_Host_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_HostId_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_HostId_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_NetworkAdapters_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_NetworkAdapters_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_UsbDevices_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_UsbDevices_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualMachineImpl_Version_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualMachineImpl_Version_Obsolete", resourceCulture);
            }
        }

        internal static string Client20_VirtualNetworkService_GetNetworkAdapterByStandardPortgroup_PortgroupNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkService_GetNetworkAdapterByStandardPortgroup_Portgroup" +
                        "NotFound", resourceCulture);
            }
        }

        internal static string Client20_VirtualNetworkService_GetVirtualMachineByStandardPortgroup_PortgroupNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkService_GetVirtualMachineByStandardPortgroup_Portgroup" +
                        "NotFound", resourceCulture);
            }
        }

        internal static string Client20_VirtualNetworkService_SetVirtualSwitch_ObjectNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkService_SetVirtualSwitch_ObjectNotFound", resourceCulture);
            }
        }

        internal static string Client20_VirtualNetworkService_SetVirtualSwitch25_ObjectNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkService_SetVirtualSwitch25_ObjectNotFound", resourceCulture);
            }
        }

        internal static string Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_IpAddressRequired {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_IpAddressRequired", resourceCulture);
            }
        }
    }
}
