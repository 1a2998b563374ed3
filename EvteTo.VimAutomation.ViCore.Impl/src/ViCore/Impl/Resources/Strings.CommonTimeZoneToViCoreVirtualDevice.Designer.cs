namespace EvteTo.VimAutomation.ViCore.Impl.Resources {
    internal partial class Strings {
        
        internal static string Common_TimeZoneHelper_TryGetTimeZoneByName_MultipleTimeZoneFound {
            get {
                return ResourceManager.GetString("Common_TimeZoneHelper_TryGetTimeZoneByName_MultipleTimeZoneFound", resourceCulture);
            }
        }
        
        internal static string Common_TimeZoneHelper_TryGetTimeZoneByName_TimeZoneNotFound {
            get {
                return ResourceManager.GetString("Common_TimeZoneHelper_TryGetTimeZoneByName_TimeZoneNotFound", resourceCulture);
            }
        }
        
        internal static string Core_GetViServer_DoLoginUseCredentialStore_CouldntFindCredentialsForThisUser {
            get {
                return ResourceManager.GetString("Core_GetViServer_DoLoginUseCredentialStore_CouldntFindCredentialsForThisUser", resourceCulture);
            }
        }
        
        internal static string Core_GetViServer_DoLoginUseCredentialStore_CouldntFindUserCredentialsInCredentialStore {
            get {
                return ResourceManager.GetString("Core_GetViServer_DoLoginUseCredentialStore_CouldntFindUserCredentialsInCredentialStore", resourceCulture);
            }
        }
        
        internal static string Core_GetViServer_NewClient_NullClientType {
            get {
                return ResourceManager.GetString("Core_GetViServer_NewClient_NullClientType", resourceCulture);
            }
        }
        
        internal static string Core_GetViServer_NewClient_NullConnectionInfo {
            get {
                return ResourceManager.GetString("Core_GetViServer_NewClient_NullConnectionInfo", resourceCulture);
            }
        }
        
        internal static string Core_GetViServer_ProcessRecord_SuccessfulLogin {
            get {
                return ResourceManager.GetString("Core_GetViServer_ProcessRecord_SuccessfulLogin", resourceCulture);
            }
        }
        
        internal static string Core_GetViToolkitVersion_UserFriendlyVersion {
            get {
                return ResourceManager.GetString("Core_GetViToolkitVersion_UserFriendlyVersion", resourceCulture);
            }
        }
        
        internal static string Core_InvokeVmScript_ValidateOrSetDefaultScriptType_IncompatibleScriptType {
            get {
                return ResourceManager.GetString("Core_InvokeVmScript_ValidateOrSetDefaultScriptType_IncompatibleScriptType", resourceCulture);
            }
        }
        
        internal static string Core_ResultConverter_NewVm_ResultIsNull {
            get {
                return ResourceManager.GetString("Core_ResultConverter_NewVm_ResultIsNull", resourceCulture);
            }
        }
        
        internal static string Core_StorageServiceImpl_GetHostScsiDiskByCanonicalName_DiskNotFound {
            get {
                return ResourceManager.GetString("Core_StorageServiceImpl_GetHostScsiDiskByCanonicalName_DiskNotFound", resourceCulture);
            }
        }
        
        internal static string Core_StorageServiceImpl_TryGetStorageResourceManager_NotFound {
            get {
                return ResourceManager.GetString("Core_StorageServiceImpl_TryGetStorageResourceManager_NotFound", resourceCulture);
            }
        }
        
        internal static string Core_SystemManagementServiceImpl_InitTrapTargetList_ItemToRemoveNotFound {
            get {
                return ResourceManager.GetString("Core_SystemManagementServiceImpl_InitTrapTargetList_ItemToRemoveNotFound", resourceCulture);
            }
        }
        
        internal static string Core_VMGuestImpl_ShowObsoleteWarningForGuestIdParameter_GuestIdObsolete {
            get {
                return ResourceManager.GetString("Core_VMGuestImpl_ShowObsoleteWarningForGuestIdParameter_GuestIdObsolete", resourceCulture);
            }
        }
        
        internal static string CoreImpl_VirtualNetworkServiceImpl_VsanTrafficeAlreadyDisabled {
            get {
                return ResourceManager.GetString("CoreImpl_VirtualNetworkServiceImpl_VsanTrafficeAlreadyDisabled", resourceCulture);
            }
        }
        
        internal static string CoreImpl_VirtualNetworkServiceImpl_VsanTrafficeAlreadyEnabled {
            get {
                return ResourceManager.GetString("CoreImpl_VirtualNetworkServiceImpl_VsanTrafficeAlreadyEnabled", resourceCulture);
            }
        }
        
        internal static string ViClient_VappServiceImpl_CopyVApp_InvalidDiskStorageFormat {
            get {
                return ResourceManager.GetString("ViClient_VappServiceImpl_CopyVApp_InvalidDiskStorageFormat", resourceCulture);
            }
        }
        
        internal static string ViCore_ChunkedStream_CorruptNotAvailable {
            get {
                return ResourceManager.GetString("ViCore_ChunkedStream_CorruptNotAvailable", resourceCulture);
            }
        }
        
        internal static string VICore_CisService_GetCisClient_ViVersionNotSupported {
            get {
                return ResourceManager.GetString("VICore_CisService_GetCisClient_ViVersionNotSupported", resourceCulture);
            }
        }
        
        internal static string ViCore_CisService_GetVApiUriFromLookupService_NoSslTrustSpecified {
            get {
                return ResourceManager.GetString("ViCore_CisService_GetVApiUriFromLookupService_NoSslTrustSpecified", resourceCulture);
            }
        }
        
        internal static string ViCore_CisService_GetVApiUriFromLookupService_NoVApiEndpointRegistration {
            get {
                return ResourceManager.GetString("ViCore_CisService_GetVApiUriFromLookupService_NoVApiEndpointRegistration", resourceCulture);
            }
        }
        
        internal static string ViCore_CisService_GetVApiUriFromLookupService_NoVApiRegistration {
            get {
                return ResourceManager.GetString("ViCore_CisService_GetVApiUriFromLookupService_NoVApiRegistration", resourceCulture);
            }
        }
        
        internal static string ViCore_ClientManager_ClientNotFound {
            get {
                return ResourceManager.GetString("ViCore_ClientManager_ClientNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_ClientManager_Login_UserPass_NoUser {
            get {
                return ResourceManager.GetString("ViCore_ClientManager_Login_UserPass_NoUser", resourceCulture);
            }
        }
        
        internal static string ViCore_ClientPropertyNotSupported {
            get {
                return ResourceManager.GetString("ViCore_ClientPropertyNotSupported", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_InvalidEVCMode {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_InvalidEVCMode", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_RemoveDrsRule_UnsupportedRuleType {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_RemoveDrsRule_UnsupportedRuleType", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_SetCluster_TaskName {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_SetCluster_TaskName", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_SetDrsClusterGroup_ObjectNotAvailable {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_SetDrsClusterGroup_ObjectNotAvailable", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_SetDrsRule_UnsupportedRuleType {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_SetDrsRule_UnsupportedRuleType", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_TryValidateDrsRuleName_DuplicateName {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_TryValidateDrsRuleName_DuplicateName", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_UpdateMoRefListMembers_EmptyGroup {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_UpdateMoRefListMembers_EmptyGroup", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_ValidateDrsClusterGroupName_DuplicateName {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_ValidateDrsClusterGroupName_DuplicateName", resourceCulture);
            }
        }
        
        internal static string ViCore_ComputeResourceServiceImpl_ValidateDrsClusterGroupName_EmptyClusterGroup {
            get {
                return ResourceManager.GetString("ViCore_ComputeResourceServiceImpl_ValidateDrsClusterGroupName_EmptyClusterGroup", resourceCulture);
            }
        }
        
        internal static string ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned {
            get {
                return ResourceManager.GetString("ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned", resourceCulture);
            }
        }
        
        internal static string ViCore_DrsRuleImpl_ClusterId_Obsolete {
            get {
                return ResourceManager.GetString("ViCore_DrsRuleImpl_ClusterId_Obsolete", resourceCulture);
            }
        }
        
        internal static string ViCore_DrsRuleImpl_ClusterUid_Obsolete {
            get {
                return ResourceManager.GetString("ViCore_DrsRuleImpl_ClusterUid_Obsolete", resourceCulture);
            }
        }
        
        internal static string ViCore_DrsVMAffinityRuleImpl_KeepTogether_Obsolete {
            get {
                return ResourceManager.GetString("ViCore_DrsVMAffinityRuleImpl_KeepTogether_Obsolete", resourceCulture);
            }
        }
        
        internal static string ViCore_DrsVMAntiAffinityRuleImpl_KeepTogether_Obsolete {
            get {
                return ResourceManager.GetString("ViCore_DrsVMAntiAffinityRuleImpl_KeepTogether_Obsolete", resourceCulture);
            }
        }
        
        internal static string ViCore_DynamicManagedObjectImpl_CopyDictionary_InvalidParameterKey {
            get {
                return ResourceManager.GetString("ViCore_DynamicManagedObjectImpl_CopyDictionary_InvalidParameterKey", resourceCulture);
            }
        }
        
        internal static string ViCore_ErrorServiceImpl_NoPermissionOnEntity {
            get {
                return ResourceManager.GetString("ViCore_ErrorServiceImpl_NoPermissionOnEntity", resourceCulture);
            }
        }
        
        internal static string ViCore_FolderImpl_PropertyDeprecatedUseType {
            get {
                return ResourceManager.GetString("ViCore_FolderImpl_PropertyDeprecatedUseType", resourceCulture);
            }
        }
        
        internal static string ViCore_GetDefaultBrowser_UnableToFindDefaultBrowser {
            get {
                return ResourceManager.GetString("ViCore_GetDefaultBrowser_UnableToFindDefaultBrowser", resourceCulture);
            }
        }
        
        internal static string ViCore_GuestFileSystem_SourceFileMissing {
            get {
                return ResourceManager.GetString("ViCore_GuestFileSystem_SourceFileMissing", resourceCulture);
            }
        }
        
        internal static string ViCore_HashStream_ChecksumNotAvailable {
            get {
                return ResourceManager.GetString("ViCore_HashStream_ChecksumNotAvailable", resourceCulture);
            }
        }
        
        internal static string ViCore_InventoryServiceProxy_CreateConnectInventoryServiceExceptionWrapper {
            get {
                return ResourceManager.GetString("ViCore_InventoryServiceProxy_CreateConnectInventoryServiceExceptionWrapper", resourceCulture);
            }
        }
        
        internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration {
            get {
                return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration", resourceCulture);
            }
        }
        
        internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl {
            get {
                return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl", resourceCulture);
            }
        }
        
        internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri {
            get {
                return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri", resourceCulture);
            }
        }
        
        internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration {
            get {
                return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration", resourceCulture);
            }
        }
        
        internal static string ViCore_InventoryServiceProxy_TryConvertServerError_UnexpectedError {
            get {
                return ResourceManager.GetString("ViCore_InventoryServiceProxy_TryConvertServerError_UnexpectedError", resourceCulture);
            }
        }
        
        internal static string ViCore_Login_CredentialNotFound {
            get {
                return ResourceManager.GetString("ViCore_Login_CredentialNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_MoServiceImpl_GetMoById_ObjectNotFound {
            get {
                return ResourceManager.GetString("ViCore_MoServiceImpl_GetMoById_ObjectNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_OvaExportContainer_CompleteExport {
            get {
                return ResourceManager.GetString("ViCore_OvaExportContainer_CompleteExport", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_HashTypeNotAvailable {
            get {
                return ResourceManager.GetString("ViCore_Ovf_HashTypeNotAvailable", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_HashUtilities_Parse_File_Digest_Section_BadFormat {
            get {
                return ResourceManager.GetString("ViCore_Ovf_HashUtilities_Parse_File_Digest_Section_BadFormat", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_HashUtilities_ParseFileDigestSection_Unsupported_Algorithm {
            get {
                return ResourceManager.GetString("ViCore_Ovf_HashUtilities_ParseFileDigestSection_Unsupported_Algorithm", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_OvfCertificate_CheckManifest_UnsetManifestFileName {
            get {
                return ResourceManager.GetString("ViCore_Ovf_OvfCertificate_CheckManifest_UnsetManifestFileName", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_OvfCertificate_ParseContent_BadFormat {
            get {
                return ResourceManager.GetString("ViCore_Ovf_OvfCertificate_ParseContent_BadFormat", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_OvfCertificate_ParseContent_BadFormat_Warn {
            get {
                return ResourceManager.GetString("ViCore_Ovf_OvfCertificate_ParseContent_BadFormat_Warn", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_OvfImportSource_CertError {
            get {
                return ResourceManager.GetString("ViCore_Ovf_OvfImportSource_CertError", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_OvfImportSource_ManifestSignatureError {
            get {
                return ResourceManager.GetString("ViCore_Ovf_OvfImportSource_ManifestSignatureError", resourceCulture);
            }
        }
        
        internal static string ViCore_Ovf_OvfManifest_AddDigest_DuplicateFileEntryFound {
            get {
                return ResourceManager.GetString("ViCore_Ovf_OvfManifest_AddDigest_DuplicateFileEntryFound", resourceCulture);
            }
        }
        
        internal static string ViCore_PropertyNotSupported {
            get {
                return ResourceManager.GetString("ViCore_PropertyNotSupported", resourceCulture);
            }
        }
        
        internal static string ViCore_RunScriptInGuestHelper_UnknownOS {
            get {
                return ResourceManager.GetString("ViCore_RunScriptInGuestHelper_UnknownOS", resourceCulture);
            }
        }
        
        internal static string ViCore_ServerLoginHelper_Sspi_Failed_Message {
            get {
                return ResourceManager.GetString("ViCore_ServerLoginHelper_Sspi_Failed_Message", resourceCulture);
            }
        }
        
        internal static string ViCore_ServerLoginHelper_Sspi_Started {
            get {
                return ResourceManager.GetString("ViCore_ServerLoginHelper_Sspi_Started", resourceCulture);
            }
        }
        
        internal static string ViCore_ServerLoginHelper_Sspi_Succeeded_Message {
            get {
                return ResourceManager.GetString("ViCore_ServerLoginHelper_Sspi_Succeeded_Message", resourceCulture);
            }
        }
        
        internal static string viCore_ServiceImpl_TryGetDatastoreBrowser_DatastoreBrowserNotPresent {
            get {
                return ResourceManager.GetString("viCore_ServiceImpl_TryGetDatastoreBrowser_DatastoreBrowserNotPresent", resourceCulture);
            }
        }
        
        internal static string ViCore_Sspi_CreateSpn_ResolveFailed {
            get {
                return ResourceManager.GetString("ViCore_Sspi_CreateSpn_ResolveFailed", resourceCulture);
            }
        }
        
        internal static string ViCore_Sspi_CreateSpn_ResolveSucceeded {
            get {
                return ResourceManager.GetString("ViCore_Sspi_CreateSpn_ResolveSucceeded", resourceCulture);
            }
        }
        
        internal static string ViCore_SspiHelper_AcquireCredentialsHandle_Error {
            get {
                return ResourceManager.GetString("ViCore_SspiHelper_AcquireCredentialsHandle_Error", resourceCulture);
            }
        }
        
        internal static string ViCore_SspiHelper_AcquireCredentialsHandle_SuccessfulCall_TraceMessage {
            get {
                return ResourceManager.GetString("ViCore_SspiHelper_AcquireCredentialsHandle_SuccessfulCall_TraceMessage", resourceCulture);
            }
        }
        
        internal static string ViCore_SspiHelper_InitializeSecurityContext_SuccessfulCall_TraceMessage {
            get {
                return ResourceManager.GetString("ViCore_SspiHelper_InitializeSecurityContext_SuccessfulCall_TraceMessage", resourceCulture);
            }
        }
        
        internal static string ViCore_SspiHelper_InitializeSecurityContextError {
            get {
                return ResourceManager.GetString("ViCore_SspiHelper_InitializeSecurityContextError", resourceCulture);
            }
        }
        
        internal static string ViCore_StorageServiceImpl_NewVmfsDatastore_CreateOptionNotAvailable {
            get {
                return ResourceManager.GetString("ViCore_StorageServiceImpl_NewVmfsDatastore_CreateOptionNotAvailable", resourceCulture);
            }
        }
        
        internal static string Vicore_SystemManagementService_JoinDomain_ActiveDirectoryNotSupported {
            get {
                return ResourceManager.GetString("Vicore_SystemManagementService_JoinDomain_ActiveDirectoryNotSupported", resourceCulture);
            }
        }
        
        internal static string ViCore_SystemManagementService_JoinDomain_JoinedAlready {
            get {
                return ResourceManager.GetString("ViCore_SystemManagementService_JoinDomain_JoinedAlready", resourceCulture);
            }
        }
        
        internal static string ViCore_SystemManagementService_LeaveDomain_NotJoined {
            get {
                return ResourceManager.GetString("ViCore_SystemManagementService_LeaveDomain_NotJoined", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_Category_AlreadyExists {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_Category_AlreadyExists", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_CreateSmartLazyEntity_UnexpectedEntityType {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_CreateSmartLazyEntity_UnexpectedEntityType", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_EntityTypeConversionHelper_InvalidEntityTypes {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_EntityTypeConversionHelper_InvalidEntityTypes", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_EntityTypeConversionHelper_ToQNameApiType {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_EntityTypeConversionHelper_ToQNameApiType", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_GetNetworkIdByPortGroup_UnableToFindNetwork {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_GetNetworkIdByPortGroup_UnableToFindNetwork", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_Inventory_Service_Endpoint_Not_Found {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_Inventory_Service_Endpoint_Not_Found", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidArgument {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidArgument", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_InventoryServiceProxy_SecurityError {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_InventoryServiceProxy_SecurityError", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_NewCategory_UnableToRetrieveNewlyCreatedCategory {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_NewCategory_UnableToRetrieveNewlyCreatedCategory", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_NewTag_UnableToRetrieveNewlyCreatedTag {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_NewTag_UnableToRetrieveNewlyCreatedTag", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_NewTagAssignment_UnableToRetrieveNewlyCreatedTagAssignment {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_NewTagAssignment_UnableToRetrieveNewlyCreatedTagAssignment", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_OnVimServiceConnectionClosed_DisconnectError {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_OnVimServiceConnectionClosed_DisconnectError", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_SpecifyAtLeastOneParameter {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_SpecifyAtLeastOneParameter", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_Tag_AlreadyExists {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_Tag_AlreadyExists", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TagAssignment_InvalidTagAssociation {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TagAssignment_InvalidTagAssociation", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TagAssignment_TagNotFound {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TagAssignment_TagNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TagAssignment_TargetEntityNotFound {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TagAssignment_TargetEntityNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TagCategoryNotFound {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TagCategoryNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TagNotFound {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TagNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TryValidateCategoryCardinality_InvalidCardinality {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TryValidateCategoryCardinality_InvalidCardinality", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TryValidateCategoryName_InvalidName {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TryValidateCategoryName_InvalidName", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TryValidateEntityExists_ObjectNotFound {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TryValidateEntityExists_ObjectNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TryValidateTagExists_TagNotFound {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TryValidateTagExists_TagNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_TryValidateTagName_InvalidName {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_TryValidateTagName_InvalidName", resourceCulture);
            }
        }
        
        internal static string ViCore_TaggingServiceImpl_UpdateCategory_InvalidConfiguration {
            get {
                return ResourceManager.GetString("ViCore_TaggingServiceImpl_UpdateCategory_InvalidConfiguration", resourceCulture);
            }
        }
        
        internal static string ViCore_TarEntryStream_EntryLost {
            get {
                return ResourceManager.GetString("ViCore_TarEntryStream_EntryLost", resourceCulture);
            }
        }
        
        internal static string ViCore_TarReader_MarkingLogicError {
            get {
                return ResourceManager.GetString("ViCore_TarReader_MarkingLogicError", resourceCulture);
            }
        }
        
        internal static string ViCore_TaskCoreService_ConvertTaskResult_Failed {
            get {
                return ResourceManager.GetString("ViCore_TaskCoreService_ConvertTaskResult_Failed", resourceCulture);
            }
        }
        
        internal static string ViCore_ValidatingStream_SizeNotAvailable {
            get {
                return ResourceManager.GetString("ViCore_ValidatingStream_SizeNotAvailable", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ApplyNetworkMappings_AmbiguousNetworkName {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ApplyNetworkMappings_AmbiguousNetworkName", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ApplyNetworkMappings_InvalidType {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ApplyNetworkMappings_InvalidType", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ApplyNetworkMappings_NetworkNotAccessible {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ApplyNetworkMappings_NetworkNotAccessible", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ExportVApp_ChecksumMistmatch {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ExportVApp_ChecksumMistmatch", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ExportVApp_DestinationDoesNotExist {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ExportVApp_DestinationDoesNotExist", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ExportVApp_DestinationExists {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ExportVApp_DestinationExists", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ExportVApp_ExportSpecFailed {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ExportVApp_ExportSpecFailed", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_DescriptorHashManifestMistmatch {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_DescriptorHashManifestMistmatch", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_DescriptorMissingFirstEntryOfOVA {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_DescriptorMissingFirstEntryOfOVA", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_DiskFileNotFound {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_DiskFileNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_DiskUploadError {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_DiskUploadError", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_DiskUploadErrorHash {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_DiskUploadErrorHash", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_FileSizeMismatch {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_FileSizeMismatch", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_ItemHashManifestMistmatch {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_ItemHashManifestMistmatch", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_MissingDecriptor {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_MissingDecriptor", resourceCulture);
            }
        }
        
        internal static string ViCore_VappServiceImpl_ImportVApp_UnsupporedFormat {
            get {
                return ResourceManager.GetString("ViCore_VappServiceImpl_ImportVApp_UnsupporedFormat", resourceCulture);
            }
        }
        
        internal static string VICore_VcLookupFailed {
            get {
                return ResourceManager.GetString("VICore_VcLookupFailed", resourceCulture);
            }
        }
        
        internal static string ViCore_ViCoreServiceImpl_GetVMConsoleWindow_FileNotFound {
            get {
                return ResourceManager.GetString("ViCore_ViCoreServiceImpl_GetVMConsoleWindow_FileNotFound", resourceCulture);
            }
        }
        
        internal static string ViCore_VirtualDeviceServiceImpl_CreateNicSpec_DVPortgroupNameAsNetworkObsolete {
            get {
                return ResourceManager.GetString("ViCore_VirtualDeviceServiceImpl_CreateNicSpec_DVPortgroupNameAsNetworkObsolete", resourceCulture);
            }
        }
        
        internal static string ViCore_VirtualDeviceServiceImpl_GetDistributedPortgroupBackingInfo_NotAccessibleToHost {
            get {
                return ResourceManager.GetString("ViCore_VirtualDeviceServiceImpl_GetDistributedPortgroupBackingInfo_NotAccessibleToHost", resourceCulture);
            }
        }
    }
}
