namespace EvteTo.VimAutomation.ViCore.Impl.Resources {
    internal partial class Strings {
        
        internal static string Client20_MoServiceImpl_GetNetInteropEntityView_InvalidEntityType {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_GetNetInteropEntityView_InvalidEntityType", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_GetNetInteropView_InvalidMoRef {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_GetNetInteropView_InvalidMoRef", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_GetNetInteropView_InvalidProperty {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_GetNetInteropView_InvalidProperty", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_GetNetInteropView_NoPermission {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_GetNetInteropView_NoPermission", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_Invoke_ViError {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_Invoke_ViError", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_InvokeMethod_UnknownMethod {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_InvokeMethod_UnknownMethod", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_RemoveInvalidObjectIdsFromList_ObjectNotFound {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_RemoveInvalidObjectIdsFromList_ObjectNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_TryValidateItemsExist_MissingItem_KnownType {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_TryValidateItemsExist_MissingItem_KnownType", resourceCulture);
            }
        }
        
        internal static string Client20_MoServiceImpl_TryValidateItemsExist_MissingItem_UnknownType {
            get {
                return ResourceManager.GetString("Client20_MoServiceImpl_TryValidateItemsExist_MissingItem_UnknownType", resourceCulture);
            }
        }
        
        internal static string Client20_ObjectVersionService_VerifyIsCurrentVersion_ExpiredObject {
            get {
                return ResourceManager.GetString("Client20_ObjectVersionService_VerifyIsCurrentVersion_ExpiredObject", resourceCulture);
            }
        }
        
        internal static string Client20_OSCustomizationSpecImpl_DomainAdminPassword_Obsolete {
            get {
                return ResourceManager.GetString("Client20_OSCustomizationSpecImpl_DomainAdminPassword_Obsolete", resourceCulture);
            }
        }
        
        internal static string Client20_OSCustomizationSpecImpl_DomainAdminUsername_Obsolete {
            get {
                return ResourceManager.GetString("Client20_OSCustomizationSpecImpl_DomainAdminUsername_Obsolete", resourceCulture);
            }
        }
        
        internal static string Client20_QueryServiceImpl_CreatePropertySpec_InvalidProperties {
            get {
                return ResourceManager.GetString("Client20_QueryServiceImpl_CreatePropertySpec_InvalidProperties", resourceCulture);
            }
        }
        
        internal static string Client20_QueryServiceImpl_RetrieveProperties_NoPermission {
            get {
                return ResourceManager.GetString("Client20_QueryServiceImpl_RetrieveProperties_NoPermission", resourceCulture);
            }
        }
        
        internal static string Client20_QueryServiceImpl_RetrieveProperties_NotAuthenticated {
            get {
                return ResourceManager.GetString("Client20_QueryServiceImpl_RetrieveProperties_NotAuthenticated", resourceCulture);
            }
        }
        
        internal static string Client20_QueryServiceImpl_RetrieveProperties_NotPermission {
            get {
                return ResourceManager.GetString("Client20_QueryServiceImpl_RetrieveProperties_NotPermission", resourceCulture);
            }
        }
        
        internal static string Client20_QueryServiceImpl_SetupFilterSpec_PropertiesNotSpecified {
            get {
                return ResourceManager.GetString("Client20_QueryServiceImpl_SetupFilterSpec_PropertiesNotSpecified", resourceCulture);
            }
        }
        
        internal static string Client20_ResourcePoolImpl_Create_UnexpectedProperty {
            get {
                return ResourceManager.GetString("Client20_ResourcePoolImpl_Create_UnexpectedProperty", resourceCulture);
            }
        }
        
        internal static string Client20_RunScriptInGuestHelper_RunScriptFileInGuest_ScriptError {
            get {
                return ResourceManager.GetString("Client20_RunScriptInGuestHelper_RunScriptFileInGuest_ScriptError", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_CheckUserMetrics_MetricDoesntExist {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_CheckUserMetrics_MetricDoesntExist", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_GetAvailableLogList_Error {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_GetAvailableLogList_Error", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_GetStatType_EntityNotSpecified {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_GetStatType_EntityNotSpecified", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_GetStatType_InvalidEntityType {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_GetStatType_InvalidEntityType", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_NewStatsInterval_CreateStatIntervalError {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_CreateStatIntervalError", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_Name {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_Name", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_SamplingPeriodSecs {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_SamplingPeriodSecs", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_StorageTimeSecs {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_InvalidArgument_StorageTimeSecs", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_NewStatsInterval_OperationNotSupported {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_NewStatsInterval_OperationNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_RemoveStatsInterval_IntervalNotFound {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_IntervalNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_RemoveStatsInterval_IntervalNotSpecified {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_IntervalNotSpecified", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_RemoveStatsInterval_OperationNotSupported {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_OperationNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_RemoveStatsInterval_RemoveStatIntervalError {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_RemoveStatsInterval_RemoveStatIntervalError", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_CreateStatIntervalError {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_CreateStatIntervalError", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervaldDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervaldDoesNotExist", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervalNotSpecified {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_IntervalNotSpecified", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_Name {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_Name", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_SamplingPeriodSecs {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_SamplingPeriodSecs", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_StorageTimeSecs {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_InvalidArgument_StorageTimeSecs", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_NotEnoughArguments {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_NotEnoughArguments", resourceCulture);
            }
        }
        
        internal static string Client20_RuntimeDataServiceImpl_SetStatsInterval_OperationNotSupported {
            get {
                return ResourceManager.GetString("Client20_RuntimeDataServiceImpl_SetStatsInterval_OperationNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_SampleImpl_EntityId_Obsolete {
            get {
                return ResourceManager.GetString("Client20_SampleImpl_EntityId_Obsolete", resourceCulture);
            }
        }
        
        internal static string Client20_ScsiLunImpl_HostId_Obsolete {
            get {
                return ResourceManager.GetString("Client20_ScsiLunImpl_HostId_Obsolete", resourceCulture);
            }
        }
        
        internal static string Client20_ScsiLunPathImpl_LunPath_Obsolete {
            get {
                return ResourceManager.GetString("Client20_ScsiLunPathImpl_LunPath_Obsolete", resourceCulture);
            }
        }
        
        internal static string Client20_SnapshotImpl_Parent_Obsolete {
            get {
                return ResourceManager.GetString("Client20_SnapshotImpl_Parent_Obsolete", resourceCulture);
            }
        }
        
        internal static string Client20_SnapshotImpl_Quiesced_Obsolete {
            get {
                return ResourceManager.GetString("Client20_SnapshotImpl_Quiesced_Obsolete", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_AssertOtherActivePathsExist_DifferentLun {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_AssertOtherActivePathsExist_DifferentLun", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_AssertPathIsFromTheSameLun_DifferentLun {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_AssertPathIsFromTheSameLun_DifferentLun", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_ApplyRecommendations {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_ApplyRecommendations", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_DrsFaultError {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_DrsFaultError", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_DrsFaultReason {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_DrsFaultReason", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_GenericRecommendationAction {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_GenericRecommendationAction", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_MigrationRecommendationAction {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_MigrationRecommendationAction", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_Recommendation {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_Recommendation", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DownloadFile_DownloadFailed {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DownloadFile_DownloadFailed", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_DownloadFile_TaskDescription {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_DownloadFile_TaskDescription", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_GetDatastoreCluster_InvalidIdFormat {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_GetDatastoreCluster_InvalidIdFormat", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_GetHba_HbaNotFound {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_GetHba_HbaNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_GetScsiLun_InvalidDatastoreType {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_GetScsiLun_InvalidDatastoreType", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_GetVMHostHba_InvalidHost {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_GetVMHostHba_InvalidHost", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_InitHostStorage_MissingStorageInformation {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_InitHostStorage_MissingStorageInformation", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_NewDatastoreCluster_InvalidFolder {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_NewDatastoreCluster_InvalidFolder", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_NewDatastoreCluster_InvalidLocation {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_NewDatastoreCluster_InvalidLocation", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_SetDatastore_DatastoreIORMNotSupported {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_SetDatastore_DatastoreIORMNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_SetScsiLun_Delete_Failed {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_SetScsiLun_Delete_Failed", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_SetScsiLun_LocatorLedon_Failed {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_SetScsiLun_LocatorLedon_Failed", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_SetScsiLun_MarkLocal_Failed {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_SetScsiLun_MarkLocal_Failed", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_SetScsiLun_MarkSsd_Failed {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_SetScsiLun_MarkSsd_Failed", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_SetScsiLun_UnsuportedMultipathPolicy {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_SetScsiLun_UnsuportedMultipathPolicy", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_TryValidateAuthenticationProperties_ChapDisabled {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_TryValidateAuthenticationProperties_ChapDisabled", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_TryValidateUniqueIScisTargetAddress_NonUniqueAddress {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_TryValidateUniqueIScisTargetAddress_NonUniqueAddress", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_UploadFile_TaskDescription {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_UploadFile_TaskDescription", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_UploadFile_Timedout {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_UploadFile_Timedout", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_UploadFile_UploadFailed {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_UploadFile_UploadFailed", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_CrossServerDatastoreMove {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_CrossServerDatastoreMove", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_DatastoreDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_DatastoreDoesNotExist", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_DestinationDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_DestinationDoesNotExist", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_InvalidDatacenter {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImpl_ValidateMoveDatastoreParameters_InvalidDatacenter", resourceCulture);
            }
        }
        
        internal static string Client20_StorageServiceImple_SetIScsiHbaTarget_TargetNotFound {
            get {
                return ResourceManager.GetString("Client20_StorageServiceImple_SetIScsiHbaTarget_TargetNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_AddVmHostNtpServer_NameAlredyExists {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_AddVmHostNtpServer_NameAlredyExists", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ApplyVMHostProfile_InvalidVariable {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ApplyVMHostProfile_InvalidVariable", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_AssociateVMHostProfile_NoHostProfile {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_AssociateVMHostProfile_NoHostProfile", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ExportVMHostProfile_DirectoryNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ExportVMHostProfile_DirectoryNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ExportVMHostProfile_FileAlreadyExists {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ExportVMHostProfile_FileAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetClusterDasConfig_DasNotEnabled {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetClusterDasConfig_DasNotEnabled", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetClusterDrsConfig_DrsNotEnabled {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetClusterDrsConfig_DrsNotEnabled", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetDatastoreClusterSDRSConfig_SDRSConfigurationNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetDatastoreClusterSDRSConfig_SDRSConfigurationNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetHostFirewallSystemRef_FirewallSystemNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetHostFirewallSystemRef_FirewallSystemNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetHostFirmwareSystemRef_OperationNotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetHostFirmwareSystemRef_OperationNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetHostKernelModuleSystem_HostKernelModuleSystemNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetHostKernelModuleSystem_HostKernelModuleSystemNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVMConfig_VMConfigurationNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVMConfig_VMConfigurationNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVmHostAdvancedConfiguration_InvalidHostState {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVmHostAdvancedConfiguration_InvalidHostState", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVMHostDateTimeSystem_EsxVersionNotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVMHostDateTimeSystem_EsxVersionNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVmHostFirmware_OldVersion {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVmHostFirmware_OldVersion", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVmHostModule_NameNotSpecified {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVmHostModule_NameNotSpecified", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVmHostModule_NotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVmHostModule_NotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVmHostSnmpSystemRef_OperationNotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVmHostSnmpSystemRef_OperationNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_GetVmHostSysLogServer_ViError {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_GetVmHostSysLogServer_ViError", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ImportVMHostProfile_FileNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ImportVMHostProfile_FileNotFound", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ImportVMHostProfile_InvalidReferenceHost {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ImportVMHostProfile_InvalidReferenceHost", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ImportVMHostProfile_InvalidReferenceHostClient {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ImportVMHostProfile_InvalidReferenceHostClient", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ImportVMHostProfile_ReferenceHostRequired {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ImportVMHostProfile_ReferenceHostRequired", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_InstallVMHostPatch_EsxWrongState {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_InstallVMHostPatch_EsxWrongState", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_InstallVMHostPatch_UnsupportedEsxVersion {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_InstallVMHostPatch_UnsupportedEsxVersion", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_InstallVMHostPatch40_InstallError {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_InstallVMHostPatch40_InstallError", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_NewAdvancedSetting_InvalidSettingType {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_NewAdvancedSetting_InvalidSettingType", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_NewAdvancedSetting_NotSupportedOnVMHost {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_NewAdvancedSetting_NotSupportedOnVMHost", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_NewClusterHAAdvancedSetting_OptionExists {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_NewClusterHAAdvancedSetting_OptionExists", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_NewDatastoreClusterAdvancedSetting_OptionExists {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_NewDatastoreClusterAdvancedSetting_OptionExists", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_NewVIServerAdvancedSetting_OptionExists {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_NewVIServerAdvancedSetting_OptionExists", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_NewVmHostUserAccount_InvalidUserNameOrPassword {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_NewVmHostUserAccount_InvalidUserNameOrPassword", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_PrepareApplyVMHostProfileData_ExecuteHostProfileError {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_PrepareApplyVMHostProfileData_ExecuteHostProfileError", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ProcessUploadException_InvalidHostCredentials {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ProcessUploadException_InvalidHostCredentials", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_ProcessUploadException_UploadFailed {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_ProcessUploadException_UploadFailed", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_NotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_NotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_VMHostSettingsNotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_VMHostSettingsNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_VMSettingsNotSupported {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_VMSettingsNotSupported", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_RemoveVmHostNtpServer_NameDoesNotExists {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_RemoveVmHostNtpServer_NameDoesNotExists", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_SelectVMotionNic_NotEnabledOnHost {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_SelectVMotionNic_NotEnabledOnHost", resourceCulture);
            }
        }
        
        internal static string Client20_SystemManagementServiceImpl_SetVMHostFirewallException_ExceptionNotFound {
            get {
                return ResourceManager.GetString("Client20_SystemManagementServiceImpl_SetVMHostFirewallException_ExceptionNotFound", resourceCulture);
            }
        }
    }
}
