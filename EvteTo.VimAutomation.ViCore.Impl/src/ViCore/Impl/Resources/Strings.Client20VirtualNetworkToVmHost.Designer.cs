namespace EvteTo.VimAutomation.ViCore.Impl.Resources {
    using System;
    
    
    internal partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to IPv6 must be enabled on the host in order to manage VMkernel network adapters..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_IPv6NotEnabledOnHost {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_IPv6NotEnabledOnHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubnetMask must be specified when setting an IP address..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_SubnetMaskRequired {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_CreateHostVirtualNicSpec_SubnetMaskRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not retrieve NIC teaming policy: virtual switch &apos;{0}&apos; does not have NIC teaming configured..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_NicTeamingNotConfigured {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_NicTeamingNotConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not retrieve NIC teaming policy: port group &apos;{0}&apos; not found..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_PortGroupFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_PortGroupFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not retrieve NIC teaming policy: switch &apos;{0}&apos; not found..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The virtual switch is not specified..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotSpecified {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetNicTeamingPolicy_SwitchNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Given parent was not found..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_ContainerNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_ContainerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get standard port groups: {0} is not a valid VM host or VM host cluster..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_InvalidContainerType {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_InvalidContainerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object with Id &apos;{0}&apos; not found..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_ObjectNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_ObjectNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Given parent was not found..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetVirtualSwitch_ContainerNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetVirtualSwitch_ContainerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get virtual switches: {0} is not a valid VM host or VM host cluster..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetVirtualSwitch_InvalidContainerType {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetVirtualSwitch_InvalidContainerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VMHost with managed Id &apos;{0}&apos; not found..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_GetVmHostByNetworkSystemRef_HostNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_GetVmHostByNetworkSystemRef_HostNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host with Id &apos;{0}&apos; not found..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_HostNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_HostNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv6 is configurable only for hosts with ESXi version 6.0 and above. Current api version is set to &quot;{0}&quot;.
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_IsIPv6EnabledOnHost_OldApiVersion {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_IsIPv6EnabledOnHost_OldApiVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting the MTU for VMkernel network adapters is supported only with vSphere 4.0 API version and above..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_MtuNotSupportedBefore40 {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_MtuNotSupportedBefore40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PortGroupName is required when creating VMHostNetworkAdapter..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_PortGroupNotSpecified {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_PortGroupNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting VSAN traffic for VMkernel network adapters is supported only with vSphere 5.5 API version and above..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_VsanNotSupportedBefore55 {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_NewVMHostNetworkAdapter_VsanNotSupportedBefore55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port group &apos;{0}&apos; could not be found (host: &apos;{1}&apos;, virtual switch &apos;{2}&apos;)..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_SetNicTeamingVirtualPortGroupPolicy_MissingPortGroup {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_SetNicTeamingVirtualPortGroupPolicy_MissingPortGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch &apos;{0}&apos; could not be found (host: &apos;{1}&apos;).
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_SetNicTeamingVirtualSwitchPolicy_SwitchNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_SetNicTeamingVirtualSwitchPolicy_SwitchNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting VSAN traffic for VMKernel NICs is supported only with vSphere 5.5 version and above..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_SetVMHostNetworkAdapter_VsanNotSupportedBefore55 {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_SetVMHostNetworkAdapter_VsanNotSupportedBefore55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing the VirtualNic type is supported only for hosts with ESX version 5.0 or greater..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_NotSupported {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_NotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot change the type of the virtual NIC &apos;{0}&apos;, because it is managed by the network system on the host &apos;{1}&apos;..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_UnableToChangeVnicType {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_SetVMHostVirtualNicType_UnableToChangeVnicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to retrieve distributed port group info because the configuration target is not available for host &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_ConfigTargetNotfound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_ConfigTargetNotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find the distributed port group &quot;{0}&quot; for host &quot;{1}&quot;..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_dvPortGroupNotAvailable {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_dvPortGroupNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get Dvs manager.
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_DvSwitchManagerNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_DvSwitchManagerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find the distributed switch &quot;{0}&quot; for host &quot;{1}.&quot;.
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_dvSwitchNotAvailable {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_dvSwitchNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;{0}&quot; is not a valid portgroup type..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_NotValidPortgroupType {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_NotValidPortgroupType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neither port, nor port group are specified..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_PortAndPortGroupNotSpecified {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_PortAndPortGroupNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port &apos;{0}&apos; not found on host &apos;{1}&apos;.
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_PortNotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_PortNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uplink portgroup to ephemeral portgroup is not supported. You must remove the host from the vSphere Distributed Switch, and then re-add the host to the vSphere Distributed Switch..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_UplinkPortgroup {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetAvailableDVPortGroup_UplinkPortgroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch &apos;{0}&apos; not found (host: &apos;{1}&apos;)..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_TryGetHostProxySwitch_NotFound {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_TryGetHostProxySwitch_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating host network configuration is supported only with vSphere 4.0 API version and above..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_UpdateHostNetworkConfig_ApiVersionNotSupported {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_UpdateHostNetworkConfig_ApiVersionNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabling IPv6 from vSphere Client or vSphere Web Client or through the vSphere PowerCLI Set-VMHostNetwork cmdlet is not recommended without a corresponding change to the esx.conf file and a host reboot. Disabling IPv6 without restarting the host might cause network performance degradation and other unexpected behavior..
        /// </summary>
        internal static string Client20_VirtualNetworkServiceImpl_UpdateNetworkConfig_IPv6_WarnThatRestartIsNeeded {
            get {
                return ResourceManager.GetString("Client20_VirtualNetworkServiceImpl_UpdateNetworkConfig_IPv6_WarnThatRestartIsNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;VMHostId&apos; is deprecated in this context. Use the &apos;ExtensionData.VMHost.Value&apos; property instead..
        /// </summary>
        internal static string Client20_VirtualPortGroupImpl_VMHostId_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VirtualPortGroupImpl_VMHostId_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VIX application is missing or incorrect..
        /// </summary>
        internal static string Client20_VixHelper_Ctr_VixMissing {
            get {
                return ResourceManager.GetString("Client20_VixHelper_Ctr_VixMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest OS operations require VIX application version 1.11 or greater. Current version is undefined..
        /// </summary>
        internal static string Client20_VixHelper_TryValidateVixVersion_NoneVersion {
            get {
                return ResourceManager.GetString("Client20_VixHelper_TryValidateVixVersion_NoneVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest OS operations require VIX application version 1.11 or greater. Current version is {0}..
        /// </summary>
        internal static string Client20_VixHelper_TryValidateVixVersion_OldVersion {
            get {
                return ResourceManager.GetString("Client20_VixHelper_TryValidateVixVersion_OldVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;NicId&apos; is deprecated in this context. Use the &apos;Key&apos; property instead..
        /// </summary>
        internal static string Client20_VMGuestNetworkInterface_NicId_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMGuestNetworkInterface_NicId_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to update all network interfaces..
        /// </summary>
        internal static string Client20_VmGuestService_SetVmGuestNetworkInterface_Error {
            get {
                return ResourceManager.GetString("Client20_VmGuestService_SetVmGuestNetworkInterface_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination path &apos;{0}&apos; does not exist. Use -Force to create the destination path..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyFileFromGuestToHost_DestinationDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyFileFromGuestToHost_DestinationDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking folder &apos;{0}&apos;for the script file..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_ActionTitleCheckFolderExists {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_ActionTitleCheckFolderExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating folder &apos;{0}&apos; for the script file..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_ActionTitleCreateFolder {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_ActionTitleCreateFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination path &apos;{0}&apos; does not exist. Use -Force to create the destination path..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationDoesNotExist {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The destination path &apos;{0}&apos; is a file..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationFileExists {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationFileExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The destination path &apos;{0}&apos; is a folder..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationFolderExists {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyFileFromHostToGuest_DestinationFolderExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copying file &apos;{0}&apos; from guest OS to &apos;{1}&apos;.
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyGuestFile_ActionTitleCopyFile {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyGuestFile_ActionTitleCopyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to guest operating system on &apos;{0}&apos;.
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyGuestFile_ActionTitleLoginInGuest {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyGuestFile_ActionTitleLoginInGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnecting from guest operating system on &apos;{0}&apos;.
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyGuestFile_ActionTitleLogoutFromGuest {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyGuestFile_ActionTitleLogoutFromGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To enable copying file to the guest operating system, upgrade EvteTo Tools to a newer version..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_CopyGuestFile_OldTools {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_CopyGuestFile_OldTools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification &apos;{0}&apos; not found..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_GetOSCustomizationSpec_SpecNotFound {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_GetOSCustomizationSpec_SpecNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSPI is not supported on &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_GetSSPIGuestAuthentication_OperationNotSupportedByGuest {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_GetSSPIGuestAuthentication_OperationNotSupportedByGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to encrypt with target encryption key on {0}..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_InitCustomizationSpecItem_EncryptionKeyMismatch {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_InitCustomizationSpecItem_EncryptionKeyMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The network adapter is not found..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_RemoveNicMapping_OutOfRange {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_RemoveNicMapping_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The script interpreter &apos;{0}&apos; not found..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_RunScriptCore_ExeLookupFailed {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_RunScriptCore_ExeLookupFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To enable executing scripts in guest OS, upgrade EvteTo Tools to a newer version..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running script in guest OS..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_RunScriptInGuest_TaskName {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_RunScriptInGuest_TaskName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get guest authentication manager for VM &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_TryGetGuestAuthManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_TryGetGuestAuthManager_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get guest file manager for VM &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_TryGetGuestFileManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_TryGetGuestFileManager_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get guest operations manager for VM &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_TryGetGuestOperationsManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_TryGetGuestOperationsManager_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get guest process manager for VM &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_TryGetGuestProcessManager_NotFound {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_TryGetGuestProcessManager_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user name is not specified..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_TryValidateGuestCredentials_NoUserName {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_TryValidateGuestCredentials_NoUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating EvteTo Tools only works for VM with Windows guest OS..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_UpdateVmTools_NonWindowsOS {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_UpdateVmTools_NonWindowsOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copying the output file &apos;{0}&apos; to client..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixGetScriptOutput_ActionTitleCopyOutputFile {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixGetScriptOutput_ActionTitleCopyOutputFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing temporary guest OS file &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixGetScriptOutput_ActionTitleDeleteGuestTempFile {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixGetScriptOutput_ActionTitleDeleteGuestTempFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete temporary client file &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixGetScriptOutput_DeleteClientTempFileError {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixGetScriptOutput_DeleteClientTempFileError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create temporary file on the client system in path &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixGetScriptOutput_GetTempFileNameOnClientError {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixGetScriptOutput_GetTempFileNameOnClientError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to read temporary file &apos;{0}&apos; on client system..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixGetScriptOutput_ReadTempFileOnClientError {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixGetScriptOutput_ReadTempFileOnClientError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating a temporary file in the guest operating system..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixGetTempFilePathGuest_ActionTitleCreateTempFileInGuest {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixGetTempFilePathGuest_ActionTitleCreateTempFileInGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to host &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixLoginOnHost_ActionTitleConnectToHost {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixLoginOnHost_ActionTitleConnectToHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening VM &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixOpenVm_ActionTitleOpenVm {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixOpenVm_ActionTitleOpenVm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Executing script &apos;{0} {1}&apos; in guest operating system..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixRunScriptCore_ActionTitleExecuteScript {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixRunScriptCore_ActionTitleExecuteScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to guest operating system on &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixRunScriptCore_ActionTitleLoginInGuest {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixRunScriptCore_ActionTitleLoginInGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnecting from guest operating system on &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixRunScriptCore_ActionTitleLogoutFromGuest {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixRunScriptCore_ActionTitleLogoutFromGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error {0} - {1}..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixWaitForJob_VixError {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixWaitForJob_VixError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for EvteTo Tools in guest OS..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_VixWaitForTools_ActionTitleWaitForTools {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_VixWaitForTools_ActionTitleWaitForTools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ToolWaitSeconds must be a non-negative number..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_WaitProcessInGuest_InvalidToolsWaitSeconds {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_WaitProcessInGuest_InvalidToolsWaitSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvteTo Tools is not installed or is not running in this virtual machine..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_WaitProcessInGuest_NotSupported {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_WaitProcessInGuest_NotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvteTo Tools timeout interval has expired..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_WaitProcessInGuest_OperationTimeout {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_WaitProcessInGuest_OperationTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvteTo Tools are not installed or the version installed is not supported..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_WaitTools_ToolsNotInstalledOrVersionIncorrect {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_WaitTools_ToolsNotInstalledOrVersionIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvteTo Tools might not be running or the installed Tools version might not be supported..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_WaitTools_ToolsVersionIncorrect {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_WaitTools_ToolsVersionIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VM is not powered on..
        /// </summary>
        internal static string Client20_VmGuestServiceImpl_WaitTools_VmNotPoweredOn {
            get {
                return ResourceManager.GetString("Client20_VmGuestServiceImpl_WaitTools_VmNotPoweredOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;VMHostId&apos; is deprecated in this context. Use the &apos;ExtensionData.VMHost.Value&apos; property instead..
        /// </summary>
        internal static string Client20_VMHostDiagnosticPartitionImpl_HostId_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostDiagnosticPartitionImpl_HostId_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;State&apos; is deprecated in this context. Use the &apos;ConnectionState&apos; property instead..
        /// </summary>
        internal static string Client20_VMHostImpl_State_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostImpl_State_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;Server&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VmHostModuleImpl_Server_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VmHostModuleImpl_Server_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;ServerId&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VmHostModuleImpl_ServerId_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VmHostModuleImpl_ServerId_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;ConsoleNic&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VMHostNetworkInfoImpl_ConsoleNic_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostNetworkInfoImpl_ConsoleNic_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;ExtensionData&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VMHostNetworkInfoImpl_ExtensionData_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostNetworkInfoImpl_ExtensionData_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;PhysicalNic&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VMHostNetworkInfoImpl_PhysicalNic_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostNetworkInfoImpl_PhysicalNic_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;VirtualNic&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VMHostNetworkInfoImpl_VirtualNic_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostNetworkInfoImpl_VirtualNic_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;VirtualSwitch&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VMHostNetworkInfoImpl_VirtualSwitch_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostNetworkInfoImpl_VirtualSwitch_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;VMKernelGatewayDevice&apos; is deprecated in this context..
        /// </summary>
        internal static string Client20_VMHostNetworkInfoImpl_VMKernelGatewayDevice_Obsolete {
            get {
                return ResourceManager.GetString("Client20_VMHostNetworkInfoImpl_VMKernelGatewayDevice_Obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host &apos;{0}&apos; is already managed by vCenter..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_AddVmHost_AlreadyManaged {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_AddVmHost_AlreadyManaged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name must be resolvable DNS name or IP address..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_AddVmHost_HostnameRequired {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_AddVmHost_HostnameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name is required..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_AddVmHost_UsernameRequired {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_AddVmHost_UsernameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File does not exist on the host: &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_AssertFileExists_FileNotFound {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_AssertFileExists_FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects (&apos;{0}&apos;, &apos;{1}&apos;) are in different datacenters (&apos;{2}&apos;, &apos;{3}&apos;)..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_AssertSameDatacenter_DifferentDatacenters {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_AssertSameDatacenter_DifferentDatacenters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get the datacenter object for &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_AssertSameDatacenter_InvalidDatacenter {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_AssertSameDatacenter_InvalidDatacenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot enable vSAN on cluster &apos;{0}&apos;.  DRS cannot be disabled when it is enabled with manual settings..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidDrsState {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidDrsState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot enable DRS on cluster &apos;{0}&apos;.  vSAN cannot be disabled when it is enabled. You need to explicitly specify parameter -VsanEnabled for DRS reconfiguration..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidVsanState {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidVsanState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot disable admission control on &apos;{0}&apos;.  Admission control cannot be disabled when there are virtual machines with fault tolerance primary VMs in the cluster. You need to explicitly specify parameter -VMReactionOnAPDCleared for HA reconfiguration..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckClusterHaFeatures_InvalidHaACState {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckClusterHaFeatures_InvalidHaACState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot disable HA on &apos;{0}&apos;.  vSAN cannot be disabled when it is enabled. You need to explicitly specify parameter -VsanEnabled for HA reconfiguration..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckClusterHaFeatures_InvalidHaState {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckClusterHaFeatures_InvalidHaState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both -Destination and -Datastore must be specified if -Pass is specified for the cross-vCenter vMotion..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_BothDestinationAndStorageRequiredForXVCVmotion {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_BothDestinationAndStorageRequiredForXVCVmotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetworkAdapter and PortGroup parameters must be the same length..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentNumberNetworkAdaptersAndPortGroups {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentNumberNetworkAdaptersAndPortGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot use different VIServers in Destination and Datastore parameters in the cross-vCenter vMotion..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentServer {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datacenter folder does not contain a datacenter with managed Id &apos;{0}&apos;.
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidDatacenter {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidDatacenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination must be of type &apos;VMHost&apos; or &apos;ComputeResource&apos;..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidDestinationType {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidDestinationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datastore is not accessible..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidParameterDatastore {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidParameterDatastore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InventoryLocation cannot be used together with Destination and Datastore..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_InventoryLocationSpecifiedInBothDestinationAndInventoryLocation {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_InventoryLocationSpecifiedInBothDestinationAndInventoryLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can only specify -InventoryLocation for cross-vCenter vMotion..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPassForXVCVmotion {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPassForXVCVmotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must specify either NetworkAdapter or PortGroup..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPortGroupsSpecified {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPortGroupsSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The guest operating system on {0} might not respect the ChangeSid option; This customization option has been deprecated for operating systems Windows Server 2008, Windows Vista, and Windows 7. For more information, see the EvteTo Customization Guide..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CustomizeVM_ChangeSid {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CustomizeVM_ChangeSid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported Customization NIC Mapping. Must provide NIC mapping for each NIC..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CustomizeVM_NetworkAdapterCountMismatch {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CustomizeVM_NetworkAdapterCountMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must specify an OSCustomizationSpec that has not been saved..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_CustomizeVM_UnsupportedPromptForUser {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_CustomizeVM_UnsupportedPromptForUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get HostConfigTarget for compute resource &apos;{0}&apos;..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_GetHostConfigTarget_HostConfigTargetUnavailable {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_GetHostConfigTarget_HostConfigTargetUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to obtain customization info..
        /// </summary>
        internal static string Client20_VmHostServiceImpl_GetVmGuestNetworkInterface_UnableToParse {
            get {
                return ResourceManager.GetString("Client20_VmHostServiceImpl_GetVmGuestNetworkInterface_UnableToParse", resourceCulture);
            }
        }
    }
}
