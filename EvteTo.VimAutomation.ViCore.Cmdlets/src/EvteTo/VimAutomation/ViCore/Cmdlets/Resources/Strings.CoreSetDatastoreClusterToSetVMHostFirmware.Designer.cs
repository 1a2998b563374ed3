namespace EvteTo.VimAutomation.ViCore.Cmdlets.Resources
{
    internal partial class Strings
    {
        internal static string Core_SetDatastoreCluster_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified {
            get {
                return ResourceManager.GetString("Core_SetDatastoreCluster_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified", resourceCulture);
            }
        }

        internal static string Core_SetDrsClusterGroup_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetDrsClusterGroup_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetDrsClusterGroup_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetDrsClusterGroup_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetDrsClusterGroup_OperationName {
            get {
                return ResourceManager.GetString("Core_SetDrsClusterGroup_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetDrsClusterGroup_ValidateAddRemoveParams {
            get {
                return ResourceManager.GetString("Core_SetDrsClusterGroup_ValidateAddRemoveParams", resourceCulture);
            }
        }

        internal static string Core_SetDrsRule_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetDrsRule_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetDrsRule_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetDrsRule_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetDrsRule_OperationName {
            get {
                return ResourceManager.GetString("Core_SetDrsRule_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetDrsRule_TryValidateParameterList_VMConflict {
            get {
                return ResourceManager.GetString("Core_SetDrsRule_TryValidateParameterList_VMConflict", resourceCulture);
            }
        }

        internal static string Core_SetFloppyDrive_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetFloppyDrive_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetFloppyDrive_TryValidateParameterList_InvalidParameters {
            get {
                return ResourceManager.GetString("Core_SetFloppyDrive_TryValidateParameterList_InvalidParameters", resourceCulture);
            }
        }

        internal static string Core_SetFolder_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_SetFolder_Ctor_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_BeginProcessing_DeprecatedPersistencePolicy {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_BeginProcessing_DeprecatedPersistencePolicy", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_BeginProcessing_InvalidDatastore {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_BeginProcessing_InvalidDatastore", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_Datastore_Obsolete {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_Datastore_Obsolete", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_DoWork_GuestDiskResize {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_DoWork_GuestDiskResize", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_DoWork_InsufficientParameters {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_DoWork_InsufficientParameters", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_DoWork_ZeroOutMessage {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_DoWork_ZeroOutMessage", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_GuestResize_Obsolete {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_GuestResize_Obsolete", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_Persistence_Set_InvalidValue {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_Persistence_Set_InvalidValue", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_Size_Set_InvalidValue {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_Size_Set_InvalidValue", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_StorageFormat_Obsolete {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_StorageFormat_Obsolete", resourceCulture);
            }
        }

        internal static string Core_SetHardDisk_TryValidateParameterList_OnProcessRecord_StorageFormat_Without_Datastore_Specified {
            get {
                return ResourceManager.GetString("Core_SetHardDisk_TryValidateParameterList_OnProcessRecord_StorageFormat_Without_Datastore" +
                        "_Specified", resourceCulture);
            }
        }

        internal static string Core_SetIScsiHbaTarget_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetIScsiHbaTarget_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetIScsiHbaTarget_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetIScsiHbaTarget_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetIscsiHbaTarget_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified {
            get {
                return ResourceManager.GetString("Core_SetIscsiHbaTarget_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified" +
                        "", resourceCulture);
            }
        }

        internal static string Core_SetNetworkAdapter_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetNetworkAdapter_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetNetworkAdapter_DoWork_ActionMessage_AttachNetworkAdapter {
            get {
                return ResourceManager.GetString("Core_SetNetworkAdapter_DoWork_ActionMessage_AttachNetworkAdapter", resourceCulture);
            }
        }

        internal static string Core_SetNetworkAdapter_TryValidateParameterList_PortAndNetworkNameSpecified {
            get {
                return ResourceManager.GetString("Core_SetNetworkAdapter_TryValidateParameterList_PortAndNetworkNameSpecified", resourceCulture);
            }
        }

        internal static string Core_SetNetworkAdapter_TryValidateParameterList_PortSwitchNotSpecified {
            get {
                return ResourceManager.GetString("Core_SetNetworkAdapter_TryValidateParameterList_PortSwitchNotSpecified", resourceCulture);
            }
        }

        internal static string Core_SetNicTeamingPolicy_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetNicTeamingPolicy_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetNicTeamingPolicy_UpdateNicArray_NicNotFound {
            get {
                return ResourceManager.GetString("Core_SetNicTeamingPolicy_UpdateNicArray_NicNotFound", resourceCulture);
            }
        }

        internal static string Core_SetOSCustomizationNicMapping_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetOSCustomizationNicMapping_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetOSCustomizationNicMapping_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetOSCustomizationNicMapping_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetResourcePool_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetResourcePool_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetResourcePool_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetResourcePool_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetResourcePool_TryValidateParameterList_InvalidName {
            get {
                return ResourceManager.GetString("Core_SetResourcePool_TryValidateParameterList_InvalidName", resourceCulture);
            }
        }

        internal static string Core_SetScsiController_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetScsiController_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetScsiController_DoWork_ControllerTypeChangeWarning {
            get {
                return ResourceManager.GetString("Core_SetScsiController_DoWork_ControllerTypeChangeWarning", resourceCulture);
            }
        }

        internal static string Core_SetScsiController_TryValidateParameterList_OnBeginProcessing_NoParameters {
            get {
                return ResourceManager.GetString("Core_SetScsiController_TryValidateParameterList_OnBeginProcessing_NoParameters", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_DeletePartitions_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_DeletePartitions_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_DeletePartitions_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_DeletePartitions_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_GetPreferredPath_PathFromDifferentServer {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_GetPreferredPath_PathFromDifferentServer", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_OperationName {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_TryValidateParameterList_BlocksToSwitchCollision {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_TryValidateParameterList_BlocksToSwitchCollision", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_TryValidateParameterList_CommandsToSwitchCollision {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_TryValidateParameterList_CommandsToSwitchCollision", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_TryValidateParameterList_InvalidMultipathPolicy {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_TryValidateParameterList_InvalidMultipathPolicy", resourceCulture);
            }
        }

        internal static string Core_SetScsiLun_TryValidateParameterList_PreferredPathNoSpecified {
            get {
                return ResourceManager.GetString("Core_SetScsiLun_TryValidateParameterList_PreferredPathNoSpecified", resourceCulture);
            }
        }

        internal static string Core_SetScsiLunPath_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetScsiLunPath_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetScsiLunPath_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetScsiLunPath_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetScsiLunPath_OperationName {
            get {
                return ResourceManager.GetString("Core_SetScsiLunPath_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetSnapshot_DoWork_ActionMessage_Description {
            get {
                return ResourceManager.GetString("Core_SetSnapshot_DoWork_ActionMessage_Description", resourceCulture);
            }
        }

        internal static string Core_SetSnapshot_DoWork_ActionMessage_Name {
            get {
                return ResourceManager.GetString("Core_SetSnapshot_DoWork_ActionMessage_Name", resourceCulture);
            }
        }

        internal static string Core_SetSnapshot_DoWork_NoParameterSpecified {
            get {
                return ResourceManager.GetString("Core_SetSnapshot_DoWork_NoParameterSpecified", resourceCulture);
            }
        }

        internal static string Core_SetStatsInterval_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetStatsInterval_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetStatsInterval_Interval_set_EmptyParameter {
            get {
                return ResourceManager.GetString("Core_SetStatsInterval_Interval_set_EmptyParameter", resourceCulture);
            }
        }

        internal static string Core_SetStatsInterval_Interval_set_InvalidParameterType {
            get {
                return ResourceManager.GetString("Core_SetStatsInterval_Interval_set_InvalidParameterType", resourceCulture);
            }
        }

        internal static string Core_SetStatsInterval_TryValidateParameterList_InvalidParameterCombination {
            get {
                return ResourceManager.GetString("Core_SetStatsInterval_TryValidateParameterList_InvalidParameterCombination", resourceCulture);
            }
        }

        internal static string Core_SetStatsInterval_TryValidateParameterList_NotEnoughParams {
            get {
                return ResourceManager.GetString("Core_SetStatsInterval_TryValidateParameterList_NotEnoughParams", resourceCulture);
            }
        }

        internal static string Core_SetTemplate_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetTemplate_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetTemplate_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetTemplate_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetTemplate_DoWork_NoParameterSpecified {
            get {
                return ResourceManager.GetString("Core_SetTemplate_DoWork_NoParameterSpecified", resourceCulture);
            }
        }

        internal static string Core_SetTemplate_OperationName {
            get {
                return ResourceManager.GetString("Core_SetTemplate_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetVApp_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVApp_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVApp_TryValidateParameterList_InvalidName {
            get {
                return ResourceManager.GetString("Core_SetVApp_TryValidateParameterList_InvalidName", resourceCulture);
            }
        }

        internal static string Core_SetVIPermission_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVIPermission_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVIPermission_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVIPermission_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVIPermission_DoWork_RoleFromDifferentServerSpecified {
            get {
                return ResourceManager.GetString("Core_SetVIPermission_DoWork_RoleFromDifferentServerSpecified", resourceCulture);
            }
        }

        internal static string Core_SetVIRole_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVIRole_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVIRole_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVIRole_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVIRole_DoWork_PrivilegeFromDifferentServerSpecified {
            get {
                return ResourceManager.GetString("Core_SetVIRole_DoWork_PrivilegeFromDifferentServerSpecified", resourceCulture);
            }
        }

        internal static string Core_SetVIRole_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified {
            get {
                return ResourceManager.GetString("Core_SetVIRole_TryValidateParameterList_OnBeginProcessing_NoParameterSpecified", resourceCulture);
            }
        }

        internal static string Core_SetVIRole_TryValidateParameterList_OnBeginProcessing_TooLongName {
            get {
                return ResourceManager.GetString("Core_SetVIRole_TryValidateParameterList_OnBeginProcessing_TooLongName", resourceCulture);
            }
        }

        internal static string Core_SetVirtualPortGroup_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_SetVirtualPortGroup_Ctor_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_InvalidArgument {
            get {
                return ResourceManager.GetString("Core_SetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_InvalidArgument", resourceCulture);
            }
        }

        internal static string Core_SetVirtualSwitch_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVirtualSwitch_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVirtualSwitch_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVirtualSwitch_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVirtualSwitch_Nic_Obsolete {
            get {
                return ResourceManager.GetString("Core_SetVirtualSwitch_Nic_Obsolete", resourceCulture);
            }
        }

        internal static string Core_SetVirtualSwitch_OperationName {
            get {
                return ResourceManager.GetString("Core_SetVirtualSwitch_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_DoWork_JoinCeipDescription {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_DoWork_JoinCeipDescription", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_DoWork_OperationName {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_DoWork_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_ProcessRecord_InvalidArgument {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_ProcessRecord_InvalidArgument", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_ProcessRecord_InvalidScope {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_ProcessRecord_InvalidScope", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_ProcessRecord_RestartPowerCLI_Warning {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_ProcessRecord_RestartPowerCLI_Warning", resourceCulture);
            }
        }

        internal static string Core_SetVIToolkitConfiguration_ProcessRecord_UnauthorizedAccess {
            get {
                return ResourceManager.GetString("Core_SetVIToolkitConfiguration_ProcessRecord_UnauthorizedAccess", resourceCulture);
            }
        }

        internal static string Core_SetVm_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVm_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVm_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVm_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVm_DoWork_ActionMessage_RevertToSnapshot {
            get {
                return ResourceManager.GetString("Core_SetVm_DoWork_ActionMessage_RevertToSnapshot", resourceCulture);
            }
        }

        internal static string Core_SetVm_DoWork_WrongSnapshotSource {
            get {
                return ResourceManager.GetString("Core_SetVm_DoWork_WrongSnapshotSource", resourceCulture);
            }
        }

        internal static string Core_SetVm_ShouldProcessMessage {
            get {
                return ResourceManager.GetString("Core_SetVm_ShouldProcessMessage", resourceCulture);
            }
        }

        internal static string Core_SetVm_TryValidateParameterList_ClientMismatch {
            get {
                return ResourceManager.GetString("Core_SetVm_TryValidateParameterList_ClientMismatch", resourceCulture);
            }
        }

        internal static string Core_SetVm_TryValidateParameterList_InvalidNameLength {
            get {
                return ResourceManager.GetString("Core_SetVm_TryValidateParameterList_InvalidNameLength", resourceCulture);
            }
        }

        internal static string Core_SetVmGuestNetworkInterface_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVmGuestNetworkInterface_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVmGuestNetworkInterface_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVmGuestNetworkInterface_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVmGuestNetworkInterface_NoParameters {
            get {
                return ResourceManager.GetString("Core_SetVmGuestNetworkInterface_NoParameters", resourceCulture);
            }
        }

        internal static string Core_SetVmGuestNetworkInterface_ValidateIpAddress_InvalidIP {
            get {
                return ResourceManager.GetString("Core_SetVmGuestNetworkInterface_ValidateIpAddress_InvalidIP", resourceCulture);
            }
        }

        internal static string Core_SetVmGuestRoute_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVmGuestRoute_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVmGuestRoute_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVmGuestRoute_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_CheckForPoweredOnVm_DrsNotFullyAutomated {
            get {
                return ResourceManager.GetString("Core_SetVMHost_CheckForPoweredOnVm_DrsNotFullyAutomated", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHost_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_DoWork_HasPoweredOnVm {
            get {
                return ResourceManager.GetString("Core_SetVMHost_DoWork_HasPoweredOnVm", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_DoWork_RequiredParamsMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHost_DoWork_RequiredParamsMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_State_WrongParamMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHost_State_WrongParamMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_TryCastToCorrectType_InvalidCast {
            get {
                return ResourceManager.GetString("Core_SetVMHost_TryCastToCorrectType_InvalidCast", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_TryValidateParameterList_EvacuationNotSupported {
            get {
                return ResourceManager.GetString("Core_SetVMHost_TryValidateParameterList_EvacuationNotSupported", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_TryValidateParameterList_OnProcessRecord_TimeZoneFromDifferentVMHost {
            get {
                return ResourceManager.GetString("Core_SetVMHost_TryValidateParameterList_OnProcessRecord_TimeZoneFromDifferentVMHost", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_TryValidateParameterList_ParametersNotSpecified {
            get {
                return ResourceManager.GetString("Core_SetVMHost_TryValidateParameterList_ParametersNotSpecified", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_TryValidateParameterList_RunAsyncNotSupported {
            get {
                return ResourceManager.GetString("Core_SetVMHost_TryValidateParameterList_RunAsyncNotSupported", resourceCulture);
            }
        }

        internal static string Core_SetVMHost_TryValidateParameterList_VsanDataMigrationNotApplicable {
            get {
                return ResourceManager.GetString("Core_SetVMHost_TryValidateParameterList_VsanDataMigrationNotApplicable", resourceCulture);
            }
        }

        internal static string Core_SetVmHostAccount_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVmHostAccount_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVmHostAccount_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVmHostAccount_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVmHostAccount_TryValidateHostAccount_InvalidGroupAccount {
            get {
                return ResourceManager.GetString("Core_SetVmHostAccount_TryValidateHostAccount_InvalidGroupAccount", resourceCulture);
            }
        }

        internal static string Core_SetVmHostAccount_TryValidateHostAccount_InvalidUserAccount {
            get {
                return ResourceManager.GetString("Core_SetVmHostAccount_TryValidateHostAccount_InvalidUserAccount", resourceCulture);
            }
        }

        internal static string Core_SetVmHostAccount_TryValidateParameterList_AssignUnassignGroup {
            get {
                return ResourceManager.GetString("Core_SetVmHostAccount_TryValidateParameterList_AssignUnassignGroup", resourceCulture);
            }
        }

        internal static string Core_SetVmHostAccount_TryValidateParameterList_AssignUnassignUser {
            get {
                return ResourceManager.GetString("Core_SetVmHostAccount_TryValidateParameterList_AssignUnassignUser", resourceCulture);
            }
        }

        internal static string Core_SetVmHostAccount_TryValidateParameterList_InvalidGroupAccountArgument {
            get {
                return ResourceManager.GetString("Core_SetVmHostAccount_TryValidateParameterList_InvalidGroupAccountArgument", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAdvancedConfiguration_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVMHostAdvancedConfiguration_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAdvancedConfiguration_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHostAdvancedConfiguration_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAuthentication_AssureCredentials_CredentialsType {
            get {
                return ResourceManager.GetString("Core_SetVMHostAuthentication_AssureCredentials_CredentialsType", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAuthentication_DoWork_JoinDomain_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVMHostAuthentication_DoWork_JoinDomain_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAuthentication_DoWork_JoinDomain_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHostAuthentication_DoWork_JoinDomain_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAuthentication_DoWork_LeaveDomain_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVMHostAuthentication_DoWork_LeaveDomain_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAuthentication_DoWork_LeaveDomain_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHostAuthentication_DoWork_LeaveDomain_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAuthentication_TryValidateParameterList_NoCredentials {
            get {
                return ResourceManager.GetString("Core_SetVMHostAuthentication_TryValidateParameterList_NoCredentials", resourceCulture);
            }
        }

        internal static string Core_SetVMHostAuthentication_TryValidateParameterList_TooManyCredentials {
            get {
                return ResourceManager.GetString("Core_SetVMHostAuthentication_TryValidateParameterList_TooManyCredentials", resourceCulture);
            }
        }

        internal static string Core_SetVMHostDiagnosticPartition_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_SetVMHostDiagnosticPartition_DoWork_ActionCaption", resourceCulture);
            }
        }

        internal static string Core_SetVMHostDiagnosticPartition_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHostDiagnosticPartition_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHostFirewallDefaultPolicy_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHostFirewallDefaultPolicy_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHostFirewallDefaultPolicy_DoWork_HostNotFound {
            get {
                return ResourceManager.GetString("Core_SetVMHostFirewallDefaultPolicy_DoWork_HostNotFound", resourceCulture);
            }
        }

        internal static string Core_SetVMHostFirewallDefaultPolicy_DoWork_Invalid_Argument {
            get {
                return ResourceManager.GetString("Core_SetVMHostFirewallDefaultPolicy_DoWork_Invalid_Argument", resourceCulture);
            }
        }

        internal static string Core_SetVMHostFirewallException_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_SetVMHostFirewallException_Ctor_OperationName", resourceCulture);
            }
        }

        internal static string Core_SetVMHostFirewallException_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_SetVMHostFirewallException_DoWork_ActionMessage", resourceCulture);
            }
        }

        internal static string Core_SetVMHostFirewallException_DoWork_HostNotFound {
            get {
                return ResourceManager.GetString("Core_SetVMHostFirewallException_DoWork_HostNotFound", resourceCulture);
            }
        }

        internal static string Core_SetVMHostFirmware_Backup_Obsolete {
            get {
                return ResourceManager.GetString("Core_SetVMHostFirmware_Backup_Obsolete", resourceCulture);
            }
        }
    }
}
