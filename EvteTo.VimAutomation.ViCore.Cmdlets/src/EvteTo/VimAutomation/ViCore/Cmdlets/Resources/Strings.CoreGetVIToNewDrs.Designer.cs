namespace EvteTo.VimAutomation.ViCore.Cmdlets.Resources {
    internal partial class Strings {
        internal static string Core_GetVICredentialStoreItem_ProcessRecord_NotFoundByHost {
            get {
                return ResourceManager.GetString("Core_GetVICredentialStoreItem_ProcessRecord_NotFoundByHost", resourceCulture);
            }
        }
        internal static string Core_GetVICredentialStoreItem_ProcessRecord_NotFoundByUser {
            get {
                return ResourceManager.GetString("Core_GetVICredentialStoreItem_ProcessRecord_NotFoundByUser", resourceCulture);
            }
        }
        internal static string Core_GetView_RelatedObject_ViError {
            get {
                return ResourceManager.GetString("Core_GetView_RelatedObject_ViError", resourceCulture);
            }
        }
        internal static string Core_GetView_WriteNotFoundError {
            get {
                return ResourceManager.GetString("Core_GetView_WriteNotFoundError", resourceCulture);
            }
        }
        internal static string Core_GetViObjectByViView_GetMoListFromCmdletParameter_NoSession {
            get {
                return ResourceManager.GetString("Core_GetViObjectByViView_GetMoListFromCmdletParameter_NoSession", resourceCulture);
            }
        }
        internal static string Core_GetViObjectByViView_GetSoapSessionKey_NoSession {
            get {
                return ResourceManager.GetString("Core_GetViObjectByViView_GetSoapSessionKey_NoSession", resourceCulture);
            }
        }
        internal static string Core_GetViObjectByViView_ReportNotFound_ObjectNotFound {
            get {
                return ResourceManager.GetString("Core_GetViObjectByViView_ReportNotFound_ObjectNotFound", resourceCulture);
            }
        }
        internal static string Core_GetVIProperty_ReportErrorIfNotFound {
            get {
                return ResourceManager.GetString("Core_GetVIProperty_ReportErrorIfNotFound", resourceCulture);
            }
        }
        internal static string Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPath {
            get {
                return ResourceManager.GetString("Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPath", resourceCulture);
            }
        }
        internal static string Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPathItem {
            get {
                return ResourceManager.GetString("Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPathItem", resourceCulture);
            }
        }
        internal static string Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPathProvider {
            get {
                return ResourceManager.GetString("Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPathProvider", resourceCulture);
            }
        }
        internal static string Core_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_DistributedObjectObsolete {
            get {
                return ResourceManager.GetString("Core_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_DistributedObjectObsolete", resourceCulture);
            }
        }
        internal static string Core_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_DistributedObsolete {
            get {
                return ResourceManager.GetString("Core_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_DistributedObsolete", resourceCulture);
            }
        }
        internal static string Core_GetVirtualSwitch_TryValidateParameterList_OnBeginProcessing_DistributedObjectObsolete {
            get {
                return ResourceManager.GetString("Core_GetVirtualSwitch_TryValidateParameterList_OnBeginProcessing_DistributedObjectObsolete", resourceCulture);
            }
        }
        internal static string Core_GetVirtualSwitch_TryValidateParameterList_OnBeginProcessing_DistributedObsolete {
            get {
                return ResourceManager.GetString("Core_GetVirtualSwitch_TryValidateParameterList_OnBeginProcessing_DistributedObsolete", resourceCulture);
            }
        }
        internal static string Core_GetVirtualSwitch_TryValidateParameterList_StandardDistributedSpecified {
            get {
                return ResourceManager.GetString("Core_GetVirtualSwitch_TryValidateParameterList_StandardDistributedSpecified", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_CannotUseMenuWhenServerIsSpecified {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_CannotUseMenuWhenServerIsSpecified", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_HostUINotAvailable {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_HostUINotAvailable", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_MultipleConnectionsNotAllowed {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_MultipleConnectionsNotAllowed", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_NoCredentialsToSave {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_NoCredentialsToSave", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_NoRecentServerEntries {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_NoRecentServerEntries", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_OperationName {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_OperationName", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_SelectSeverFromList {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_SelectSeverFromList", resourceCulture);
            }
        }
        internal static string Core_GetViServer_ProcessRecord_ServerIsNotInLinkedMode {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_ServerIsNotInLinkedMode", resourceCulture);
            }
        }
        internal static string Core_GetVIView_TryGetFilterParam_InvalidValue {
            get {
                return ResourceManager.GetString("Core_GetVIView_TryGetFilterParam_InvalidValue", resourceCulture);
            }
        }
        internal static string Core_GetVIView_TryGetIdParam_InvalidValue {
            get {
                return ResourceManager.GetString("Core_GetVIView_TryGetIdParam_InvalidValue", resourceCulture);
            }
        }
        internal static string Core_GetVIView_TryGetSearchRootParam_InvalidValue {
            get {
                return ResourceManager.GetString("Core_GetVIView_TryGetSearchRootParam_InvalidValue", resourceCulture);
            }
        }
        internal static string Core_GetVm_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_GetVm_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_GetVmGuest_OperationName {
            get {
                return ResourceManager.GetString("Core_GetVmGuest_OperationName", resourceCulture);
            }
        }
        internal static string Core_GetVmGuestInfoBaseCmdlet_ValidateParameters_MandatoryParameters {
            get {
                return ResourceManager.GetString("Core_GetVmGuestInfoBaseCmdlet_ValidateParameters_MandatoryParameters", resourceCulture);
            }
        }
        internal static string Core_GetVmHost_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_GetVmHost_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_GetVmHostFirmware_TryValidateParameterList_NonExistingDestinationPath {
            get {
                return ResourceManager.GetString("Core_GetVmHostFirmware_TryValidateParameterList_NonExistingDestinationPath", resourceCulture);
            }
        }
        internal static string Core_GetVmHostNetwork_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_GetVmHostNetwork_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_GetVMHostNetworkAdapter_OperationName {
            get {
                return ResourceManager.GetString("Core_GetVMHostNetworkAdapter_OperationName", resourceCulture);
            }
        }
        internal static string Core_GetVMHostProfileInput_TryValidateVMHostProfileParam_InvalidClient {
            get {
                return ResourceManager.GetString("Core_GetVMHostProfileInput_TryValidateVMHostProfileParam_InvalidClient", resourceCulture);
            }
        }
        internal static string Core_GetVMHostRoute_IvalidHostState {
            get {
                return ResourceManager.GetString("Core_GetVMHostRoute_IvalidHostState", resourceCulture);
            }
        }
        internal static string Core_GetVMHostSnmp_TryValidateParameterList_OnProcessRecord_MoreThanOneClientConnected {
            get {
                return ResourceManager.GetString("Core_GetVMHostSnmp_TryValidateParameterList_OnProcessRecord_MoreThanOneClientConnected", resourceCulture);
            }
        }
        internal static string Core_GetVMHostSnmp_TryValidateParameterList_OnProcessRecord_VcInsteadOfEsx {
            get {
                return ResourceManager.GetString("Core_GetVMHostSnmp_TryValidateParameterList_OnProcessRecord_VcInsteadOfEsx", resourceCulture);
            }
        }
        internal static string Core_GetVMHostStorage_CreateHostSpecificException_HostSpecificErrorMessage {
            get {
                return ResourceManager.GetString("Core_GetVMHostStorage_CreateHostSpecificException_HostSpecificErrorMessage", resourceCulture);
            }
        }
        internal static string Core_GetVmStartPolicy_TryValidateParameterList_NoParameterSpecified {
            get {
                return ResourceManager.GetString("Core_GetVmStartPolicy_TryValidateParameterList_NoParameterSpecified", resourceCulture);
            }
        }
        internal static string Core_GetVmStartPolicy_TryValidateParameterList_NotExistingVm {
            get {
                return ResourceManager.GetString("Core_GetVmStartPolicy_TryValidateParameterList_NotExistingVm", resourceCulture);
            }
        }
        internal static string Core_GetVmStartPolicy_TryValidateParameterList_ParameterSetMissmatch {
            get {
                return ResourceManager.GetString("Core_GetVmStartPolicy_TryValidateParameterList_ParameterSetMissmatch", resourceCulture);
            }
        }
        internal static string Core_ImportVApp_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_ImportVApp_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_ImportVApp_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_ImportVApp_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_ImportVApp_DoWork_Target {
            get {
                return ResourceManager.GetString("Core_ImportVApp_DoWork_Target", resourceCulture);
            }
        }
        internal static string Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DatastoreInaccessible {
            get {
                return ResourceManager.GetString("Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DatastoreInaccessible", resourceCulture);
            }
        }
        internal static string Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DatastoreNotFound {
            get {
                return ResourceManager.GetString("Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DatastoreNotFound", resourceCulture);
            }
        }
        internal static string Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DifferentServer {
            get {
                return ResourceManager.GetString("Core_ImportVApp_TryValidateParameterList_OnProcessRecord_DifferentServer", resourceCulture);
            }
        }
        internal static string Core_ImportVApp_TryValidateParameterList_OnProcessRecord_VMHostNotFound {
            get {
                return ResourceManager.GetString("Core_ImportVApp_TryValidateParameterList_OnProcessRecord_VMHostNotFound", resourceCulture);
            }
        }
        internal static string Core_ImportVMHostProfile_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_ImportVMHostProfile_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_ImportVMHostProfile_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_ImportVMHostProfile_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_OperationName {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_OperationName", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_TryValidateParameterList_NoValidPathFound {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_TryValidateParameterList_NoValidPathFound", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_TryValidateParameterList_PathParameterError {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_TryValidateParameterList_PathParameterError", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_ValidateLocalPath_NonExistingPath {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_ValidateLocalPath_NonExistingPath", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_ValidateLocalPath_NoValidPathFound {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_ValidateLocalPath_NoValidPathFound", resourceCulture);
            }
        }
        internal static string Core_InstallVMHostPatch_ValidateWebPath_NonExistingPath {
            get {
                return ResourceManager.GetString("Core_InstallVMHostPatch_ValidateWebPath_NonExistingPath", resourceCulture);
            }
        }
        internal static string Core_InventoryDriveInfo_RemoveItem_InvalidItemType {
            get {
                return ResourceManager.GetString("Core_InventoryDriveInfo_RemoveItem_InvalidItemType", resourceCulture);
            }
        }
        internal static string Core_InventoryProvider_LastVIServerDriveDescription {
            get {
                return ResourceManager.GetString("Core_InventoryProvider_LastVIServerDriveDescription", resourceCulture);
            }
        }
        internal static string Core_InventoryProvider_NewDrive_InvalidRoot {
            get {
                return ResourceManager.GetString("Core_InventoryProvider_NewDrive_InvalidRoot", resourceCulture);
            }
        }
        internal static string Core_InventoryProvider_RootDriveDescription {
            get {
                return ResourceManager.GetString("Core_InventoryProvider_RootDriveDescription", resourceCulture);
            }
        }
        internal static string Core_InventoryViewService_GetRootAsContainer_InvalidObjectId {
            get {
                return ResourceManager.GetString("Core_InventoryViewService_GetRootAsContainer_InvalidObjectId", resourceCulture);
            }
        }
        internal static string Core_InventoryViewService_MoveItem_DifferentClient {
            get {
                return ResourceManager.GetString("Core_InventoryViewService_MoveItem_DifferentClient", resourceCulture);
            }
        }
        internal static string Core_InventoryViewService_MoveItem_OperationNotSupported {
            get {
                return ResourceManager.GetString("Core_InventoryViewService_MoveItem_OperationNotSupported", resourceCulture);
            }
        }
        internal static string Core_InventoryViewService_RenameItem_OperationNotSupported {
            get {
                return ResourceManager.GetString("Core_InventoryViewService_RenameItem_OperationNotSupported", resourceCulture);
            }
        }
        internal static string Core_MoBasedDriveInfo_RemoveItem_NonExistingPath {
            get {
                return ResourceManager.GetString("Core_MoBasedDriveInfo_RemoveItem_NonExistingPath", resourceCulture);
            }
        }
        internal static string Core_MountVmTools_OperationName {
            get {
                return ResourceManager.GetString("Core_MountVmTools_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveCluster_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveCluster_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveCluster_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_MoveCluster_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_MoveCluster_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveCluster_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveCluster_DoWork_ErrorMessage {
            get {
                return ResourceManager.GetString("Core_MoveCluster_DoWork_ErrorMessage", resourceCulture);
            }
        }
        internal static string Core_MoveDatacenter_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveDatacenter_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveDatacenter_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveDatacenter_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveDatastore_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_MoveDatastore_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_MoveDatastore_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveDatastore_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveFolder_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveFolder_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveFolder_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveFolder_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveHardDisk_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveHardDisk_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveHardDisk_TryValidateParameterListEx_OnProcessRecord_InvalidHDD {
            get {
                return ResourceManager.GetString("Core_MoveHardDisk_TryValidateParameterListEx_OnProcessRecord_InvalidHDD", resourceCulture);
            }
        }
        internal static string Core_MoveHardDisk_TryValidateParameterListEx_OnProcessRecord_InvalidStorageFormat {
            get {
                return ResourceManager.GetString("Core_MoveHardDisk_TryValidateParameterListEx_OnProcessRecord_InvalidStorageFormat", resourceCulture);
            }
        }
        internal static string Core_MoveInventory_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_MoveInventory_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_MoveInventory_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveInventory_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveInventory_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveInventory_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveResourcePool_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveResourcePool_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveResourcePool_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_MoveResourcePool_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_MoveResourcePool_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveResourcePool_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveTemplate_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveTemplate_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveTemplate_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveTemplate_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveTemplate_PerformMoveOperationOnObjects_DestinationDoesNotExist {
            get {
                return ResourceManager.GetString("Core_MoveTemplate_PerformMoveOperationOnObjects_DestinationDoesNotExist", resourceCulture);
            }
        }
        internal static string Core_MoveTemplate_TryValidateParameterList_OnProcessRecord_DestinationNotSpecified {
            get {
                return ResourceManager.GetString("Core_MoveTemplate_TryValidateParameterList_OnProcessRecord_DestinationNotSpecified", resourceCulture);
            }
        }
        internal static string Core_MoveVApp_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveVApp_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveVM_BeginProcessing_DeprecatedFolderSpecifiedInDestination {
            get {
                return ResourceManager.GetString("Core_MoveVM_BeginProcessing_DeprecatedFolderSpecifiedInDestination", resourceCulture);
            }
        }
        internal static string Core_MoveVm_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_MoveVm_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_MoveVm_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_MoveVm_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_MoveVm_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveVm_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveVm_TryValidateParameterList_InvalidArgument {
            get {
                return ResourceManager.GetString("Core_MoveVm_TryValidateParameterList_InvalidArgument", resourceCulture);
            }
        }
        internal static string Core_MoveVMHost_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_MoveVMHost_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_MoveVMHost_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_MoveVMHost_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_MoveVMHost_DoWork_ErrorMessage {
            get {
                return ResourceManager.GetString("Core_MoveVMHost_DoWork_ErrorMessage", resourceCulture);
            }
        }
        internal static string Core_NamedIPEndPointTransformationAttribute_TransformSingleItem_UnexpectedType {
            get {
                return ResourceManager.GetString("Core_NamedIPEndPointTransformationAttribute_TransformSingleItem_UnexpectedType", resourceCulture);
            }
        }
        internal static string Core_NewAdvancedSetting_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewAdvancedSetting_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewAdvancedSetting_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewAdvancedSetting_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewAdvancedSetting_TryValidateTypeParameter_InvalidEntityType {
            get {
                return ResourceManager.GetString("Core_NewAdvancedSetting_TryValidateTypeParameter_InvalidEntityType", resourceCulture);
            }
        }
        internal static string Core_NewAdvancedSetting_TryValidateTypeParameter_TypeNotSpecifiedForCluster {
            get {
                return ResourceManager.GetString("Core_NewAdvancedSetting_TryValidateTypeParameter_TypeNotSpecifiedForCluster", resourceCulture);
            }
        }
        internal static string Core_NewAlarmAction_OperationDescription {
            get {
                return ResourceManager.GetString("Core_NewAlarmAction_OperationDescription", resourceCulture);
            }
        }
        internal static string Core_NewAlarmActionTrigger_OperationDescription {
            get {
                return ResourceManager.GetString("Core_NewAlarmActionTrigger_OperationDescription", resourceCulture);
            }
        }
        internal static string Core_NewAnnotation_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_NewAnnotation_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_NewAnnotation_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewAnnotation_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewAnnotation_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewAnnotation_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewCDDrive_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewCDDrive_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewCDDrive_DoWork_ContentLibrary_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewCDDrive_DoWork_ContentLibrary_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewCluster_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_NewCluster_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_NewCluster_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewCluster_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewCluster_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewCluster_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewCluster_DrsMode_Obsolete {
            get {
                return ResourceManager.GetString("Core_NewCluster_DrsMode_Obsolete", resourceCulture);
            }
        }
        internal static string Core_NewCluster_Location_WrongParamMessage {
            get {
                return ResourceManager.GetString("Core_NewCluster_Location_WrongParamMessage", resourceCulture);
            }
        }
        internal static string Core_NewCluster_TryValidateParameterList_Invalid_HaIsolationResponse {
            get {
                return ResourceManager.GetString("Core_NewCluster_TryValidateParameterList_Invalid_HaIsolationResponse", resourceCulture);
            }
        }
        internal static string Core_NewCustomField_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewCustomField_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewCustomField_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewCustomField_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewCustomField_Obsolete {
            get {
                return ResourceManager.GetString("Core_NewCustomField_Obsolete", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_DomainCredentials {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_DomainCredentials", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_NamigPrefixConflict {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_NamigPrefixConflict", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_RequiredDomainCredentials {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_RequiredDomainCredentials", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_RequiredEitherDomainOrWorkgroup {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_RequiredEitherDomainOrWorkgroup", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_RequiredNameWhenPersistent {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_RequiredNameWhenPersistent", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_RequiredNamigPrefix {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_RequiredNamigPrefix", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_DoWork_WrongParameterSet {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_DoWork_WrongParameterSet", resourceCulture);
            }
        }
        internal static string Core_NewCustomizationSpec_TryValidateParameterList_OnProcessRecord_RequiredTypeOrName {
            get {
                return ResourceManager.GetString("Core_NewCustomizationSpec_TryValidateParameterList_OnProcessRecord_RequiredTypeOrName", resourceCulture);
            }
        }
        internal static string Core_NewDatacenter_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_NewDatacenter_Ctor_OperationName", resourceCulture);
            }
        }
        internal static string Core_NewDatastore_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewDatastore_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewDatastore_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewDatastore_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewDatastore_OperationName {
            get {
                return ResourceManager.GetString("Core_NewDatastore_OperationName", resourceCulture);
            }
        }
        internal static string Core_NewDatastoreCluster_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewDatastoreCluster_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewDatastoreCluster_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewDatastoreCluster_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewDrsClusterGroup_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewDrsClusterGroup_DoWork_ActionCaption", resourceCulture);
            }
        }
        internal static string Core_NewDrsClusterGroup_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewDrsClusterGroup_DoWork_ActionMessage", resourceCulture);
            }
        }
        internal static string Core_NewDrsClusterGroup_OperationName {
            get {
                return ResourceManager.GetString("Core_NewDrsClusterGroup_OperationName", resourceCulture);
            }
        }
    }
}
