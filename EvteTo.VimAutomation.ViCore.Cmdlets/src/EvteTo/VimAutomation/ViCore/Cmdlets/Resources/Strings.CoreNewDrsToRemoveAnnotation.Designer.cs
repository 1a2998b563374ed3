namespace EvteTo.VimAutomation.ViCore.Cmdlets.Resources {
    using System;
    
    
    internal partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to New DRS rule.
        /// </summary>
        internal static string Core_NewDrsRule_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewDrsRule_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new DRS rule.
        /// </summary>
        internal static string Core_NewDrsRule_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewDrsRule_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find an object of type VirtualMachine by one of the following values: «ManId», «Id», «Oid», «Name».
        /// </summary>
        internal static string Core_NewDrsRule_GetMoListFromCmdletParameter_InvalidValue {
            get {
                return ResourceManager.GetString("Core_NewDrsRule_GetMoListFromCmdletParameter_InvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New DRS Rule.
        /// </summary>
        internal static string Core_NewDrsRule_OperationName {
            get {
                return ResourceManager.GetString("Core_NewDrsRule_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VM «{0}» cannot be present in both VM and AntiAffine DRS rules.
        /// </summary>
        internal static string Core_NewDrsRule_TryValidateParameterList_VMConflict {
            get {
                return ResourceManager.GetString("Core_NewDrsRule_TryValidateParameterList_VMConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new floppy drive.
        /// </summary>
        internal static string Core_NewFloppyDrive_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewFloppyDrive_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot use parameters &apos;Blank&apos; and &apos;FloppyImagePath&apos; at the same time.
        /// </summary>
        internal static string Core_NewFloppyDrive_TryValidateParameterList_IncompatibleParameters {
            get {
                return ResourceManager.GetString("Core_NewFloppyDrive_TryValidateParameterList_IncompatibleParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-Folder.
        /// </summary>
        internal static string Core_NewFolder_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_NewFolder_Ctor_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;The specified &apos;PersistenceAmount&apos; value is deprecated.&apos;.
        /// </summary>
        internal static string Core_NewHardDisk_BeginProcessing_DeprecatedPersistencePolicy {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_BeginProcessing_DeprecatedPersistencePolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New hard disk.
        /// </summary>
        internal static string Core_NewHardDisk_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_Ctor_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified disk device name does not exist.
        /// </summary>
        internal static string Core_NewHardDisk_DeviceName_Set_InvalidValue {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DeviceName_Set_InvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;{0}&apos; value is not valid.
        /// </summary>
        internal static string Core_NewHardDisk_DiskType_Set_InvalidValue {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DiskType_Set_InvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding hard disk.
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding hard disk &apos;{0}&apos;.
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;{0}&apos; value is not valid.  Please specify a disk type and the disk type cannot be specified with persistence.
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_InvalidArgumentStorageFormat {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_InvalidArgumentStorageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified capacity of ‘{0}’ GB is out of range.
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_InvalidCapacity {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_InvalidCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This parameter is only valid on virtual machines that have a Virtual SAN disk and is ignored otherwise.
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_InvalidParameterSplit {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_InvalidParameterSplit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;{0}&apos; is obsolete.  Please use StorageFormat.
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_InvalidParameterThinProvisioned {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_InvalidParameterThinProvisioned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;{0}&apos; value is not valid.  Valid policies include [{1}, {2}].
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_InvalidPersistencePolicy {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_InvalidPersistencePolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;{0}&apos; value is not valid.  Valid formats include [{1}, {2}, {3}].
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_InvalidStorageFormat {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_InvalidStorageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A capacity of ‘{0}’ is required in the disk creation process.
        /// </summary>
        internal static string Core_NewHardDisk_DoWork_RequiredCapacity {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_DoWork_RequiredCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified disk persistence mode does not exist.
        /// </summary>
        internal static string Core_NewHardDisk_Persistence_Set_InvalidValue {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_Persistence_Set_InvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified disk size is not valid.
        /// </summary>
        internal static string Core_NewHardDisk_Size_Set_InvalidValue {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_Size_Set_InvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;Split&apos; parameter is deprecated.  To create a thick provisioned lazy zeroed disk use StorageFormat of Thick.
        /// </summary>
        internal static string Core_NewHardDisk_Split_Obsolete {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_Split_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;ThinProvisioned&apos; parameter is deprecated.  To create a thin provisioned disk use StorageFormat of thin.
        /// </summary>
        internal static string Core_NewHardDisk_ThinProvisioned_Obsolete {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_ThinProvisioned_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;DatastoreCluster&apos; does not exist or could not be found.  Cannot create disk without a valid DatastoreCluster and StorageFormat of &apos;{0}&apos; or &apos;{1}&apos;.
        /// </summary>
        internal static string Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_DatastoreClusterNotSpecified {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_DatastoreClusterNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid value for the «{0}» option. Valid values are: «{1}» and «{2}».
        /// </summary>
        internal static string Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_InvalidOptionType {
            get {
                return ResourceManager.GetString("Core_NewHardDisk_TryValidateParameterList_OnProcessRecord_InvalidOptionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New iSCSI HBA target.
        /// </summary>
        internal static string Core_NewIScsiHbaTarget_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewIScsiHbaTarget_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storing new target &apos;{0}&apos; on iSCSI HBA &apos;{1}&apos;.
        /// </summary>
        internal static string Core_NewIScsiHbaTarget_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewIScsiHbaTarget_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid address/port combination must be specified for this target.
        /// </summary>
        internal static string Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_InvalidAddressPort {
            get {
                return ResourceManager.GetString("Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_InvalidAddressPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid fully qualified name must be specified for this target.
        /// </summary>
        internal static string Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_InvalidIScsiName {
            get {
                return ResourceManager.GetString("Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_InvalidIScsiName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fully qualified name must be specified for this target.
        /// </summary>
        internal static string Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_MissingIScsiName {
            get {
                return ResourceManager.GetString("Core_NewIScsiHbaTarget_TryValidateParameterList_OnBeginProcessing_MissingIScsiName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new network adapter.
        /// </summary>
        internal static string Core_NewNetworkAdapter_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewNetworkAdapter_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new network adapter. New NIC will be connected to portgroup &apos;{0}&apos;.
        /// </summary>
        internal static string Core_NewNetworkAdapter_DoWork_ActionMessage_ConnectToPortgroup {
            get {
                return ResourceManager.GetString("Core_NewNetworkAdapter_DoWork_ActionMessage_ConnectToPortgroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-OSCustomizationNicMapping.
        /// </summary>
        internal static string Core_NewOSCustomizationNicMapping_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewOSCustomizationNicMapping_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating new NIC mapping.
        /// </summary>
        internal static string Core_NewOSCustomizationNicMapping_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewOSCustomizationNicMapping_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify a valid MAC address.
        /// </summary>
        internal static string Core_NewOSCustomizationNicMapping_TryValidateParameterList_OnBeginProcessing_InvalidMac {
            get {
                return ResourceManager.GetString("Core_NewOSCustomizationNicMapping_TryValidateParameterList_OnBeginProcessing_InvalidMac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified value for ‘{0}’ is not a valid ‘ComputeResource or a Folder.
        /// </summary>
        internal static string Core_NewResourcePool_Destination_Set_InvalidDestination {
            get {
                return ResourceManager.GetString("Core_NewResourcePool_Destination_Set_InvalidDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New resource pool.
        /// </summary>
        internal static string Core_NewResourcePool_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewResourcePool_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new resource pool &apos;{0}&apos;.
        /// </summary>
        internal static string Core_NewResourcePool_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewResourcePool_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new SCSI controller.
        /// </summary>
        internal static string Core_NewScsiController_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewScsiController_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new snapshot.
        /// </summary>
        internal static string Core_NewSnapshot_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewSnapshot_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new statistics.
        /// </summary>
        internal static string Core_NewStatsInterval_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewStatsInterval_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified value for &apos;{0}&apos; has to be greater than 0.
        /// </summary>
        internal static string Core_NewStatsInterval_TryValidateParameterList_InvalidSetting {
            get {
                return ResourceManager.GetString("Core_NewStatsInterval_TryValidateParameterList_InvalidSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified value for &apos;{0}&apos; must have maximum length of {1}.
        /// </summary>
        internal static string Core_NewStatsInterval_TryValidateParameterList_NameTooLong {
            get {
                return ResourceManager.GetString("Core_NewStatsInterval_TryValidateParameterList_NameTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Template.
        /// </summary>
        internal static string Core_NewTemplate_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewTemplate_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new template.
        /// </summary>
        internal static string Core_NewTemplate_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewTemplate_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template creation from VMHost &apos;{0}&apos; is not supported on version {1} of vSphere API.
        /// </summary>
        internal static string Core_NewTemplate_DoWork_Client_Mismatch {
            get {
                return ResourceManager.GetString("Core_NewTemplate_DoWork_Client_Mismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloning Template.
        /// </summary>
        internal static string Core_NewTemplate_DoWork_Clone_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewTemplate_DoWork_Clone_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new template.
        /// </summary>
        internal static string Core_NewTemplate_DoWork_Clone_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewTemplate_DoWork_Clone_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template cloning from VMHost &apos;{0}&apos; is not supported on version {1} of vSphere API.
        /// </summary>
        internal static string Core_NewTemplate_DoWork_Clone_Client_Mismatch {
            get {
                return ResourceManager.GetString("Core_NewTemplate_DoWork_Clone_Client_Mismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-Template.
        /// </summary>
        internal static string Core_NewTemplate_OperationName {
            get {
                return ResourceManager.GetString("Core_NewTemplate_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New vApp.
        /// </summary>
        internal static string Core_NewVApp_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVApp_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new vApp.
        /// </summary>
        internal static string Core_NewVApp_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVApp_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension property &apos;{0}&apos;.
        /// </summary>
        internal static string Core_NewVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create extension property &apos;{0}&apos; for VIObject &apos;{1}&apos;.
        /// </summary>
        internal static string Core_NewVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVIObjectExtensionProperty_ProcessRecordErrorHandled_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable &apos;{0}&apos; is not supported in the script block..
        /// </summary>
        internal static string Core_NewVIObjectExtensionProperty_TryValidateCorrectScriptBlock_IncorrectVariableUsed {
            get {
                return ResourceManager.GetString("Core_NewVIObjectExtensionProperty_TryValidateCorrectScriptBlock_IncorrectVariableUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtensionData is missing for vSphere object {0}, so the ScriptBlock cannot be validated.
        /// </summary>
        internal static string Core_NewVIObjectExtensionProperty_TryValidateExtensionDataExists_ExtensionDataMissing {
            get {
                return ResourceManager.GetString("Core_NewVIObjectExtensionProperty_TryValidateExtensionDataExists_ExtensionDataMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assign VIPermission.
        /// </summary>
        internal static string Core_NewVIPermission_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVIPermission_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing VIPermission with role {0} on entity {1} for a principal {2}.
        /// </summary>
        internal static string Core_NewVIPermission_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVIPermission_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Principal &apos;{0}&apos; belongs to a different server (&apos;{1}&apos;) than the target (&apos;{2}&apos;).
        /// </summary>
        internal static string Core_NewVIPermission_DoWork_PrincipalFromDifferentServerSpecified {
            get {
                return ResourceManager.GetString("Core_NewVIPermission_DoWork_PrincipalFromDifferentServerSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Role &apos;{0}&apos; belongs to a different server (&apos;{1}&apos;) than the target (&apos;{2}&apos;).
        /// </summary>
        internal static string Core_NewVIPermission_DoWork_RoleFromDifferentServerSpecified {
            get {
                return ResourceManager.GetString("Core_NewVIPermission_DoWork_RoleFromDifferentServerSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; is obsolete.  Instead use &apos;{1}&apos;.
        /// </summary>
        internal static string Core_NewVIProperty_WriteWarningForVMHostNetworkInfoType_ObsoleteValue {
            get {
                return ResourceManager.GetString("Core_NewVIProperty_WriteWarningForVMHostNetworkInfoType_ObsoleteValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New role.
        /// </summary>
        internal static string Core_NewVIRole_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVIRole_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new role &apos;{0}&apos; with privileges [{1}].
        /// </summary>
        internal static string Core_NewVIRole_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVIRole_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Privilege &apos;{0}&apos; belongs to a different server (&apos;{1}&apos;) than the target (&apos;{2}&apos;).
        /// </summary>
        internal static string Core_NewVIRole_DoWork_PrivilegeFromDifferentServerSpecified {
            get {
                return ResourceManager.GetString("Core_NewVIRole_DoWork_PrivilegeFromDifferentServerSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Role name &apos;{0}&apos; cannot be longer than {1} characters.
        /// </summary>
        internal static string Core_NewVIRole_TryValidateParameterList_OnBeginProcessing_TooLongName {
            get {
                return ResourceManager.GetString("Core_NewVIRole_TryValidateParameterList_OnBeginProcessing_TooLongName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-VirtualPortGroup.
        /// </summary>
        internal static string Core_NewVirtualPortGroup_Ctor_OperationName {
            get {
                return ResourceManager.GetString("Core_NewVirtualPortGroup_Ctor_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating standard port group.
        /// </summary>
        internal static string Core_NewVirtualPortGroup_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVirtualPortGroup_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating standard vSwitch &apos;{0}&apos;.
        /// </summary>
        internal static string Core_NewVirtualSwitch_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVirtualSwitch_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new standard vSwitch.
        /// </summary>
        internal static string Core_NewVirtualSwitch_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVirtualSwitch_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-VirtualSwitch.
        /// </summary>
        internal static string Core_NewVirtualSwitch_OperationName {
            get {
                return ResourceManager.GetString("Core_NewVirtualSwitch_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating virtual machine.
        /// </summary>
        internal static string Core_NewVm_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVm_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new VM.
        /// </summary>
        internal static string Core_NewVm_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVm_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to create a new VM while connected to this server.
        /// </summary>
        internal static string Core_NewVm_ShouldProcessMessage {
            get {
                return ResourceManager.GetString("Core_NewVm_ShouldProcessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified &apos;VApp&apos; parameter is obsolete.  Please use the &apos;Location&apos; parameter instead.
        /// </summary>
        internal static string Core_NewVM_VApp_Obsolete {
            get {
                return ResourceManager.GetString("Core_NewVM_VApp_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New route to VM guest.
        /// </summary>
        internal static string Core_NewVmGuestRoute_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVmGuestRoute_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new route to VM guest.
        /// </summary>
        internal static string Core_NewVmGuestRoute_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVmGuestRoute_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified value for &apos;Description&apos; has to be less than 256 characters.
        /// </summary>
        internal static string Core_NewVMHostAccount_Description_Set_TooLong {
            get {
                return ResourceManager.GetString("Core_NewVMHostAccount_Description_Set_TooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create host account.
        /// </summary>
        internal static string Core_NewVmHostAccount_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVmHostAccount_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new host account &apos;{0}&apos;.
        /// </summary>
        internal static string Core_NewVmHostAccount_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVmHostAccount_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-VMHostNetworkAdapter.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new host network adapter.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-VMHostNetworkAdapter.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_OperationName {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not enable fault tolerance logging on an ESX Console NIC.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_FaultToleranceOnConsoleNic {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_FaultToleranceOnConsoleNic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incompatible parameters «{0}» and «{1}».
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_IncompatibleParameters {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_IncompatibleParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid port key or virtual switch specified.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_InvalidPortKeySwitchSpecified {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_InvalidPortKeySwitchSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not enable management traffic on an ESX Console NIC.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_ManagementTrafficOnConsoleNic {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_ManagementTrafficOnConsoleNic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MTU parameter can not be specified when creating a virtual machine network adapter.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_MtuNotApplicable {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_MtuNotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only one of the «Port» or «PortGroup» parameters can be specified.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_PortAndPortGroupSpecified {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_PortAndPortGroupSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the «Port» or «PortGroup» parameters must be specified.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_PortOrPortGroupNotSpecified {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_PortOrPortGroupNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid VM host(s) not specified.  Please specify a VM host to create the host network adapter.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_VMHostNotSpecified {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_VMHostNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not enable VSAN traffic on an ESX Console NIC.
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterList_VsanTrafficEnabledOnConsoleNic {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterList_VsanTrafficEnabledOnConsoleNic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified VM Host «{0}» does not have access to the specified virtual switch «{1}».
        /// </summary>
        internal static string Core_NewVMHostNetworkAdapter_TryValidateParameterListEx_OnProcessRecord_InvalidVMHostVirtualSwitchCombination {
            get {
                return ResourceManager.GetString("Core_NewVMHostNetworkAdapter_TryValidateParameterListEx_OnProcessRecord_InvalidVMHostVirtualSwitchCombination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new host profile.
        /// </summary>
        internal static string Core_NewVMHostProfile_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVMHostProfile_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new host profile with name &apos;{0}&apos;.
        /// </summary>
        internal static string Core_NewVMHostProfile_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVMHostProfile_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New-VMHostProfile.
        /// </summary>
        internal static string Core_NewVMHostProfile_OperationName {
            get {
                return ResourceManager.GetString("Core_NewVMHostProfile_OperationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New route to VM host.
        /// </summary>
        internal static string Core_NewVMHostRoute_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_NewVMHostRoute_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing new route to VM host.
        /// </summary>
        internal static string Core_NewVMHostRoute_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_NewVMHostRoute_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify a valid IP address.
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateIpAddress_InvalidIP {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateIpAddress_InvalidIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter ‘VCApplication’ has ambiguous value. Should be &apos;vCenterServer&apos;. ‘VCApplication’  will be deprecated in a future release. .
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateParameters_AmbiguousVCApplicationArgument {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateParameters_AmbiguousVCApplicationArgument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifying ‘IpAddress’, ‘SubnetMask’ and ‘DefaultGateway’ parameters along with &apos;UseDhcp’ switch is not allowed. .
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateParameters_DhcpConflictingParameters {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateParameters_DhcpConflictingParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ‘WINSPrimary’ and ‘WINSSecondary’ are applicable for Windows guest OS only. .
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateParameters_LinuxAndWins {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateParameters_LinuxAndWins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ‘DefaultGateway’ is not allowed. Specify 2 DNS servers when using fixed IP address. .
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateParameters_RedundantIpAdressParameter {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateParameters_RedundantIpAdressParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ‘UseDhcp’ or ‘IpAddress’ must be present. System defaults canno be used. .
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateParameters_RequiredParameters {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateParameters_RequiredParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ‘SubnetMask’ and ‘DefaultGateway’ parameters are required when setting ‘IpAddress’ are required as well. .
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateParameters_RequiredParametersSaticIp {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateParameters_RequiredParametersSaticIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Should be &apos;Default&apos; or &apos;Server&apos;. ‘VCApplication’ will be deprecated in a future release. .
        /// </summary>
        internal static string Core_NicMappingCmdletBase_ValidateParameters_VCAppArgument {
            get {
                return ResourceManager.GetString("Core_NicMappingCmdletBase_ValidateParameters_VCAppArgument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Found {0} objects when performing what is expected to be a single result search with Name = &apos;{1}&apos; on Server = &apos;{2}&apos;.
        /// </summary>
        internal static string Core_ObnSelector_SelectObjectByNameCore_MoreResultsThanExpected {
            get {
                return ResourceManager.GetString("Core_ObnSelector_SelectObjectByNameCore_MoreResultsThanExpected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open VM console using a locally installed external application with URL &apos;{0}&apos;.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_DoWork_ShouldProcess {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_DoWork_ShouldProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open VM console in fullscreen mode using a locally installed external application with URL &apos;{0}&apos;.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_DoWork_ShouldProcess_FullScreen {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_DoWork_ShouldProcess_FullScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate URL needed to open VM console in fullscreen mode using an external application. URL &apos;{0}&apos;.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_DoWork_ShouldProcess_UrlOnly {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_DoWork_ShouldProcess_UrlOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieve default CI servers for Open-VMConsoleWindow cmdlet. Unexpected type of data for variable ‘{0}’. Expected type &apos;{1}&apos;. Actual type &apos;{2}&apos;.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_GetDefaultCISeversFromPSVariable_UnexpextedObject {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_GetDefaultCISeversFromPSVariable_UnexpextedObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open-VMConsoleWindow cmdlet supports only vSphere virtual machines.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_OnlyvSphereVMsSupported {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_OnlyvSphereVMsSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing mandatory VM parameter.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_ProcessRecordErrorHandled_MissingMandatoryVMParameter {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_ProcessRecordErrorHandled_MissingMandatoryVMParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of local VM consoles is reached.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_TooMuchVMConsolesOpened {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_TooMuchVMConsolesOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;FullScreen&apos; parameter is obsolete.
        /// </summary>
        internal static string Core_OpenVMConsoleWindow_TryValidateParameterList_OnBeginProcessing_FullscreenObsolete {
            get {
                return ResourceManager.GetString("Core_OpenVMConsoleWindow_TryValidateParameterList_OnBeginProcessing_FullscreenObsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified VM host «{0}» to create the host system drive is not part of the cluster «{1}».
        /// </summary>
        internal static string Core_ParameterValidationUtil_VMHostNotInCluster {
            get {
                return ResourceManager.GetString("Core_ParameterValidationUtil_VMHostNotInCluster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified VM «{0}» to create the host system drive is not part of the cluster «{1}».
        /// </summary>
        internal static string Core_ParameterValidationUtil_VMNotInCluster {
            get {
                return ResourceManager.GetString("Core_ParameterValidationUtil_VMNotInCluster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}%.
        /// </summary>
        internal static string Core_ProgressCallback_PercentComplete {
            get {
                return ResourceManager.GetString("Core_ProgressCallback_PercentComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PowerCli could not find a drive with the specified name.
        /// </summary>
        internal static string Core_Provider_GetDrive_NoDriveForSpecifiedName {
            get {
                return ResourceManager.GetString("Core_Provider_GetDrive_NoDriveForSpecifiedName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No drive can be inferred for the specified path.
        /// </summary>
        internal static string Core_Provider_GetDrive_NoDriveForSpecifiedPath {
            get {
                return ResourceManager.GetString("Core_Provider_GetDrive_NoDriveForSpecifiedPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination &apos;{0}&apos; could not be found.
        /// </summary>
        internal static string Core_Provider_InventoryViewService_GetMoveDestinationList_EmptyDestination {
            get {
                return ResourceManager.GetString("Core_Provider_InventoryViewService_GetMoveDestinationList_EmptyDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple destinations matching &apos;{0}&apos; were found.  Please specify a more precise destination.
        /// </summary>
        internal static string Core_Provider_InventoryViewService_GetMoveDestinationList_MultipleDestinations {
            get {
                return ResourceManager.GetString("Core_Provider_InventoryViewService_GetMoveDestinationList_MultipleDestinations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No source items were found to move.
        /// </summary>
        internal static string Core_Provider_InventoryViewService_MoveItem_EmptySourceList {
            get {
                return ResourceManager.GetString("Core_Provider_InventoryViewService_MoveItem_EmptySourceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location parameter accepts Folder objects only.
        /// </summary>
        internal static string Core_Provider_NewPsDriveDynamicParameters_Location_Set_InvalidLocationType {
            get {
                return ResourceManager.GetString("Core_Provider_NewPsDriveDynamicParameters_Location_Set_InvalidLocationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A drive with the specified name already exists. Please specify a different mount point or use the -Force option to ovewrite the existing drive.
        /// </summary>
        internal static string Core_Provider_RegisterDrive_DriveNameExists {
            get {
                return ResourceManager.GetString("Core_Provider_RegisterDrive_DriveNameExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A drive with this vSphere connection and path is already registered in PowerCLI.
        /// </summary>
        internal static string Core_Provider_ViProvider_MountInventory_ErrorDuplicateMountPoint {
            get {
                return ResourceManager.GetString("Core_Provider_ViProvider_MountInventory_ErrorDuplicateMountPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified location could not be found.
        /// </summary>
        internal static string Core_Provider_ViProvider_MountInventory_NonExistingPath {
            get {
                return ResourceManager.GetString("Core_Provider_ViProvider_MountInventory_NonExistingPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;vmhost:&apos; or &apos;vmh:&apos; in PowerCLI.
        /// </summary>
        internal static string Core_Provider_ViProvider_VmhostDriveDescription {
            get {
                return ResourceManager.GetString("Core_Provider_ViProvider_VmhostDriveDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;vmhosts:&apos; or &apos;vmhs&apos; in PowerCLI.
        /// </summary>
        internal static string Core_Provider_ViProvider_VmhostsDriveDescription {
            get {
                return ResourceManager.GetString("Core_Provider_ViProvider_VmhostsDriveDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing advanced setting.
        /// </summary>
        internal static string Core_RemoveAdvancedSetting_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_RemoveAdvancedSetting_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing advanced setting &apos;{0}&apos;.
        /// </summary>
        internal static string Core_RemoveAdvancedSetting_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_RemoveAdvancedSetting_DoWork_ActionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing alarm action &apos;{0}&apos;.
        /// </summary>
        internal static string Core_RemoveAlarmAction_OperationDescription {
            get {
                return ResourceManager.GetString("Core_RemoveAlarmAction_OperationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing alarm action trigger &apos;{0}&apos;.
        /// </summary>
        internal static string Core_RemoveAlarmActionTrigger_OperationDescription {
            get {
                return ResourceManager.GetString("Core_RemoveAlarmActionTrigger_OperationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove annotation.
        /// </summary>
        internal static string Core_RemoveAnnotation_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("Core_RemoveAnnotation_DoWork_ActionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing annotation &apos;{0}&apos;.
        /// </summary>
        internal static string Core_RemoveAnnotation_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("Core_RemoveAnnotation_DoWork_ActionMessage", resourceCulture);
            }
        }
    }
}
