/*
 * Exposes localized message strings as static read-only properties of the internal partial Strings
 * class. Each getter passes a key literal, identical to the property's own name, together with
 * resourceCulture to ResourceManager.GetString on every read. Nothing is cached, so the culture
 * held at call time decides the text returned. The key literal is separate from the property name,
 * so renaming a property leaves its lookup key unchanged. Several long keys are split across two
 * literals that the compiler joins into one constant string.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Resources {
    internal partial class Strings {

        /// <summary>
        /// First of two keys with the Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_ prefix.
        /// The resource data must hold an entry with exactly this name for the lookup to find it.
        /// </summary>
        internal static string Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_InvalidArgument {
            get {
                return ResourceManager.GetString("Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_InvalidArgument", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the spelling RecommandedAction, and the resource entry must use that same
        /// spelling for the lookup to match.
        /// </summary>
        internal static string Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_RecommandedAction {
            get {
                return ResourceManager.GetString("Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_RecommandedAction", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up fresh on every read, using whatever culture resourceCulture holds at that
        /// moment.
        /// </summary>
        internal static string Core_VMGuestNetworkCmdlets_Obsolete {
            get {
                return ResourceManager.GetString("Core_VMGuestNetworkCmdlets_Obsolete", resourceCulture);
            }
        }

        /// <summary>
        /// Static, so callers read it without an instance. The string comes from ResourceManager,
        /// not from this class.
        /// </summary>
        internal static string Core_VMHostFirewallException_DoWork_HostNotFound {
            get {
                return ResourceManager.GetString("Core_VMHostFirewallException_DoWork_HostNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// First of six consecutive keys sharing the Core_VmStoreProviderCache_ prefix. Each getter
        /// does its own lookup; they share only ResourceManager and resourceCulture.
        /// </summary>
        internal static string Core_VmStoreProviderCache_CopyDatastoreItem_CrossVCNotSupported {
            get {
                return ResourceManager.GetString("Core_VmStoreProviderCache_CopyDatastoreItem_CrossVCNotSupported", resourceCulture);
            }
        }

        /// <summary>
        /// Same per-call lookup. The key segment GetItem_ObjectNotFound must match the resource
        /// entry name as written.
        /// </summary>
        internal static string Core_VmStoreProviderCache_GetItem_ObjectNotFound {
            get {
                return ResourceManager.GetString("Core_VmStoreProviderCache_GetItem_ObjectNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the TryGetVIServer_ segment and differ only in their last
        /// part.
        /// </summary>
        internal static string Core_VmStoreProviderCache_TryGetVIServer_NotConnected {
            get {
                return ResourceManager.GetString("Core_VmStoreProviderCache_TryGetVIServer_NotConnected", resourceCulture);
            }
        }

        /// <summary>
        /// A separate lookup from the one above; changing one entry's text leaves the other
        /// untouched.
        /// </summary>
        internal static string Core_VmStoreProviderCache_TryGetVIServer_TooManyConnections {
            get {
                return ResourceManager.GetString("Core_VmStoreProviderCache_TryGetVIServer_TooManyConnections", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the TryValidatePathElements_ segment of the key.
        /// </summary>
        internal static string Core_VmStoreProviderCache_TryValidatePathElements_InvalidPath {
            get {
                return ResourceManager.GetString("Core_VmStoreProviderCache_TryValidatePathElements_InvalidPath", resourceCulture);
            }
        }

        /// <summary>
        /// Last of the six Core_VmStoreProviderCache_ keys.
        /// </summary>
        internal static string Core_VmStoreProviderCache_TryValidatePathElements_NotDatastoreItem {
            get {
                return ResourceManager.GetString("Core_VmStoreProviderCache_TryValidatePathElements_NotDatastoreItem", resourceCulture);
            }
        }

        /// <summary>
        /// Last Core_-prefixed key; every accessor after it uses a ViCore_ key.
        /// </summary>
        internal static string Core_WaitTools_OperationTimedout {
            get {
                return ResourceManager.GetString("Core_WaitTools_OperationTimedout", resourceCulture);
            }
        }

        /// <summary>
        /// Begins five keys with the ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ prefix.
        /// </summary>
        internal static string ViCore_AddVirtualSwitchPhysicalNetworkAdapter_Action {
            get {
                return ResourceManager.GetString("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_Action", resourceCulture);
            }
        }

        /// <summary>
        /// The key chains the TryValidateParameterList and OnBeginProcessing segments, and the
        /// resource entry name must contain both in this order.
        /// </summary>
        internal static string ViCore_AddVirtualSwitchPhysicalNetworkAdapter_TryValidateParameterList_OnBeginProcessing_VirtualNicsMissing {
            get {
                return ResourceManager.GetString("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_TryValidateParameterList_OnBeginProcessing_VirtualNicsMissing", resourceCulture);
            }
        }

        /// <summary>
        /// Single-literal key, looked up with resourceCulture on each access.
        /// </summary>
        internal static string ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateAllNicsBelongToOneHost_AllNicsShouldBelongToSingleHost {
            get {
                return ResourceManager.GetString("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateAllNicsBelongToOneHost_AllNicsShouldBelongToSingleHost", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal is split after ValidateAllPortgroupsBelongToVirtualSwitch. The two
        /// halves are joined at compile time, so editing either half changes the one key that is
        /// looked up.
        /// </summary>
        internal static string ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateAllPortgroupsBelongToVirtualSwitch_PortFromDifferentSwitch {
            get {
                return ResourceManager.GetString("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateAllPortgroupsBelongToVirtualSwitch" +
                        "_PortFromDifferentSwitch", resourceCulture);
            }
        }

        /// <summary>
        /// Split after PortGroupsCo so that the joined key reads PortGroupsCountDoesntMatch; both
        /// halves must be changed together.
        /// </summary>
        internal static string ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateVirtualNicPortGroups_PortGroupsCountDoesntMatch {
            get {
                return ResourceManager.GetString("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateVirtualNicPortGroups_PortGroupsCo" +
                        "untDoesntMatch", resourceCulture);
            }
        }

        /// <summary>
        /// Shares the ViCore_CopyVMGuestFile_TryValidateParameterList_OnBeginProcessing_ prefix
        /// with the next accessor.
        /// </summary>
        internal static string ViCore_CopyVMGuestFile_TryValidateParameterList_OnBeginProcessing_DestinationNotFound {
            get {
                return ResourceManager.GetString("ViCore_CopyVMGuestFile_TryValidateParameterList_OnBeginProcessing_DestinationNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// The split literal joins to MultipleDestinationsFound at the end of the key, which
        /// matches the property name.
        /// </summary>
        internal static string ViCore_CopyVMGuestFile_TryValidateParameterList_OnBeginProcessing_MultipleDestinationsFound {
            get {
                return ResourceManager.GetString("ViCore_CopyVMGuestFile_TryValidateParameterList_OnBeginProcessing_MultipleDestinationsFo" +
                        "und", resourceCulture);
            }
        }

        /// <summary>
        /// This key spells CopyVmGuestFile with a lower-case m, unlike the two keys above, and must
        /// be kept as written to find its entry.
        /// </summary>
        internal static string ViCore_CopyVmGuestFile_TryValidateParameterList_OnBeginProcessing_WildcardInFolder {
            get {
                return ResourceManager.GetString("ViCore_CopyVmGuestFile_TryValidateParameterList_OnBeginProcessing_WildcardInFolder", resourceCulture);
            }
        }

        /// <summary>
        /// Read per call, so a culture change through resourceCulture shows up on the next access.
        /// </summary>
        internal static string ViCore_DisconnectVirtualInfrastructure_DoWork_ActionCaption {
            get {
                return ResourceManager.GetString("ViCore_DisconnectVirtualInfrastructure_DoWork_ActionCaption", resourceCulture);
            }
        }

        /// <summary>
        /// Single lookup by its full key, with no fallback text in this class.
        /// </summary>
        internal static string ViCore_EsxCliUnsetArgumentDescription {
            get {
                return ResourceManager.GetString("ViCore_EsxCliUnsetArgumentDescription", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the ViCore_ExportVApp_DoWork_ prefix and resolve to
        /// separate entries.
        /// </summary>
        internal static string ViCore_ExportVApp_DoWork_DirectoryAlreadyExists {
            get {
                return ResourceManager.GetString("ViCore_ExportVApp_DoWork_DirectoryAlreadyExists", resourceCulture);
            }
        }

        /// <summary>
        /// Key ends in DirectoryDoesNotExists, and the resource name must carry that exact ending.
        /// </summary>
        internal static string ViCore_ExportVApp_DoWork_DirectoryDoesNotExists {
            get {
                return ResourceManager.GetString("ViCore_ExportVApp_DoWork_DirectoryDoesNotExists", resourceCulture);
            }
        }

        /// <summary>
        /// Static getter with no state of its own; every read goes to ResourceManager.
        /// </summary>
        internal static string ViCore_GetDrsRule_VMHostAffinity_Enforced {
            get {
                return ResourceManager.GetString("ViCore_GetDrsRule_VMHostAffinity_Enforced", resourceCulture);
            }
        }

        /// <summary>
        /// Key segment EsxCliFormatVersion1 is part of the literal and must match the resource
        /// entry.
        /// </summary>
        internal static string ViCore_GetEsxCli_EsxCliFormatVersion1_DeprecationWarning {
            get {
                return ResourceManager.GetString("ViCore_GetEsxCli_EsxCliFormatVersion1_DeprecationWarning", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the TryValidateParameterListEx_OnProcessRecord_ segment,
        /// with the Ex suffix as written.
        /// </summary>
        internal static string ViCore_GetOvfConfiguration_TryValidateParameterListEx_OnProcessRecord_MultipleSources {
            get {
                return ResourceManager.GetString("ViCore_GetOvfConfiguration_TryValidateParameterListEx_OnProcessRecord_MultipleSources", resourceCulture);
            }
        }

        /// <summary>
        /// Separate lookup from the entry above, matched on the SourceNotFound ending.
        /// </summary>
        internal static string ViCore_GetOvfConfiguration_TryValidateParameterListEx_OnProcessRecord_SourceNotFound {
            get {
                return ResourceManager.GetString("ViCore_GetOvfConfiguration_TryValidateParameterListEx_OnProcessRecord_SourceNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// First of three keys ending in _OperationName for the GetTag, GetTagAssignment and
        /// GetTagCategory prefixes.
        /// </summary>
        internal static string ViCore_GetTag_OperationName {
            get {
                return ResourceManager.GetString("ViCore_GetTag_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// Same lookup pattern; only the GetTagAssignment part of the key differs from its
        /// neighbours.
        /// </summary>
        internal static string ViCore_GetTagAssignment_OperationName {
            get {
                return ResourceManager.GetString("ViCore_GetTagAssignment_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// Last of the three Get keys ending in _OperationName.
        /// </summary>
        internal static string ViCore_GetTagCategory_OperationName {
            get {
                return ResourceManager.GetString("ViCore_GetTagCategory_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// The split literal joins to TagAndDistributedParametersSpecified; the break after
        /// DistributedP is only in the source text.
        /// </summary>
        internal static string ViCore_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_TagAndDistributedParametersSpecified {
            get {
                return ResourceManager.GetString("ViCore_GetVirtualPortGroup_TryValidateParameterList_OnBeginProcessing_TagAndDistributedP" +
                        "arametersSpecified", resourceCulture);
            }
        }

        /// <summary>
        /// Single lookup per read, with the culture taken from resourceCulture.
        /// </summary>
        internal static string ViCore_GetVMHostAdvancedConfiguration_ObsoleteWarning {
            get {
                return ResourceManager.GetString("ViCore_GetVMHostAdvancedConfiguration_ObsoleteWarning", resourceCulture);
            }
        }

        /// <summary>
        /// The key is matched as written; the property name does not take part in the lookup.
        /// </summary>
        internal static string ViCore_GetVMHostPatch_ObsoleteWarning {
            get {
                return ResourceManager.GetString("ViCore_GetVMHostPatch_ObsoleteWarning", resourceCulture);
            }
        }

        /// <summary>
        /// First of three keys with the ViCore_ImportVApp_ prefix.
        /// </summary>
        internal static string ViCore_ImportVApp_DoWork_OvfConfigurationESXWarning {
            get {
                return ResourceManager.GetString("ViCore_ImportVApp_DoWork_OvfConfigurationESXWarning", resourceCulture);
            }
        }

        /// <summary>
        /// The key keeps the spelling UnsupporedFormat, and the resource entry must use the same
        /// spelling.
        /// </summary>
        internal static string ViCore_ImportVApp_UnsupporedFormat {
            get {
                return ResourceManager.GetString("ViCore_ImportVApp_UnsupporedFormat", resourceCulture);
            }
        }

        /// <summary>
        /// Last ImportVApp key; it is looked up independently of the two above.
        /// </summary>
        internal static string ViCore_ImportVApp_UnsupportedDiskProvisioningException {
            get {
                return ResourceManager.GetString("ViCore_ImportVApp_UnsupportedDiskProvisioningException", resourceCulture);
            }
        }

        /// <summary>
        /// First of three keys with the ViCore_MoveVm_ prefix.
        /// </summary>
        internal static string ViCore_MoveVm_ConflictingAdvancedOptionTypes {
            get {
                return ResourceManager.GetString("ViCore_MoveVm_ConflictingAdvancedOptionTypes", resourceCulture);
            }
        }

        /// <summary>
        /// The split literal joins to AdvancedOptionsOnlyAcceptableWithDatastoreCluster, broken
        /// after AcceptableW in the source.
        /// </summary>
        internal static string ViCore_MoveVm_TryValidateParameterList_OnBeginProcessing_AdvancedOptionsOnlyAcceptableWithDatastoreCluster {
            get {
                return ResourceManager.GetString("ViCore_MoveVm_TryValidateParameterList_OnBeginProcessing_AdvancedOptionsOnlyAcceptableW" +
                        "ithDatastoreCluster", resourceCulture);
            }
        }

        /// <summary>
        /// Shares the TryValidateParameterList_OnBeginProcessing_ segment with the key above.
        /// </summary>
        internal static string ViCore_MoveVm_TryValidateParameterList_OnBeginProcessing_InvalidAdvancedOption {
            get {
                return ResourceManager.GetString("ViCore_MoveVm_TryValidateParameterList_OnBeginProcessing_InvalidAdvancedOption", resourceCulture);
            }
        }

        /// <summary>
        /// First of four keys with the ViCore_NewDrsVMHostRule_ prefix; the first two end in
        /// ActionMessage and Caption.
        /// </summary>
        internal static string ViCore_NewDrsVMHostRule_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_NewDrsVMHostRule_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// A separate entry from the ActionMessage key above, so the two strings are resolved
        /// independently.
        /// </summary>
        internal static string ViCore_NewDrsVMHostRule_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_NewDrsVMHostRule_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// Same per-call lookup, ending in CheckGroupClusters.
        /// </summary>
        internal static string ViCore_NewDrsVMHostRule_TryValidateParameterList_OnBeginProcessing_CheckGroupClusters {
            get {
                return ResourceManager.GetString("ViCore_NewDrsVMHostRule_TryValidateParameterList_OnBeginProcessing_CheckGroupClusters", resourceCulture);
            }
        }

        /// <summary>
        /// The split literal joins to GroupsDontResideOnCluster, broken after Clu in the source.
        /// </summary>
        internal static string ViCore_NewDrsVMHostRule_TryValidateParameterList_OnBeginProcessing_GroupsDontResideOnCluster {
            get {
                return ResourceManager.GetString("ViCore_NewDrsVMHostRule_TryValidateParameterList_OnBeginProcessing_GroupsDontResideOnClu" +
                        "ster", resourceCulture);
            }
        }

        /// <summary>
        /// First of three keys with the ViCore_NewTag_ prefix.
        /// </summary>
        internal static string ViCore_NewTag_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_NewTag_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Caption counterpart of the ActionMessage key above, stored as its own entry.
        /// </summary>
        internal static string ViCore_NewTag_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_NewTag_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// Third NewTag key, ending in OperationName like the Get keys earlier in the class.
        /// </summary>
        internal static string ViCore_NewTag_OperationName {
            get {
                return ResourceManager.GetString("ViCore_NewTag_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next use the ViCore_NewTagAssignment_ prefix.
        /// </summary>
        internal static string ViCore_NewTagAssignment_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_NewTagAssignment_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up per access; nothing is cached in this class.
        /// </summary>
        internal static string ViCore_NewTagAssignment_OperationName {
            get {
                return ResourceManager.GetString("ViCore_NewTagAssignment_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// First of three keys with the ViCore_NewTagCategory_ prefix.
        /// </summary>
        internal static string ViCore_NewTagCategory_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_NewTagCategory_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Caption entry, resolved separately from the ActionMessage entry above.
        /// </summary>
        internal static string ViCore_NewTagCategory_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_NewTagCategory_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// Third NewTagCategory key, ending in OperationName.
        /// </summary>
        internal static string ViCore_NewTagCategory_OperationName {
            get {
                return ResourceManager.GetString("ViCore_NewTagCategory_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the ViCore_NewTemplate_DoWork_Register_ prefix and differ
        /// only in Caption versus Message.
        /// </summary>
        internal static string ViCore_NewTemplate_DoWork_Register_ActionCaption {
            get {
                return ResourceManager.GetString("ViCore_NewTemplate_DoWork_Register_ActionCaption", resourceCulture);
            }
        }

        /// <summary>
        /// Independent lookup from the ActionCaption key above.
        /// </summary>
        internal static string ViCore_NewTemplate_DoWork_Register_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_NewTemplate_DoWork_Register_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// First of eleven keys whose prefix is ViCore_NewVM_ or ViCore_NewVm_; each key keeps its
        /// own casing as written.
        /// </summary>
        internal static string ViCore_NewVM_BothNetworkAndPortgroupSpecified {
            get {
                return ResourceManager.GetString("ViCore_NewVM_BothNetworkAndPortgroupSpecified", resourceCulture);
            }
        }

        /// <summary>
        /// This key uses NewVm with a lower-case m, and the resource entry must match that
        /// spelling.
        /// </summary>
        internal static string ViCore_NewVm_ClusterDoesNotContainAnyVmHosts {
            get {
                return ResourceManager.GetString("ViCore_NewVm_ClusterDoesNotContainAnyVmHosts", resourceCulture);
            }
        }

        /// <summary>
        /// Key with the DoWork_ segment, looked up with resourceCulture on each read.
        /// </summary>
        internal static string ViCore_NewVM_DoWork_BothRPAndVAppSpecified {
            get {
                return ResourceManager.GetString("ViCore_NewVM_DoWork_BothRPAndVAppSpecified", resourceCulture);
            }
        }

        /// <summary>
        /// Shares the DoWork_ segment with the key above but resolves to its own entry.
        /// </summary>
        internal static string ViCore_NewVM_DoWork_BothVAppAndDatastoreCluster {
            get {
                return ResourceManager.GetString("ViCore_NewVM_DoWork_BothVAppAndDatastoreCluster", resourceCulture);
            }
        }

        /// <summary>
        /// Single-literal key with no fallback text in this class.
        /// </summary>
        internal static string ViCore_NewVM_InvalidResourcePool {
            get {
                return ResourceManager.GetString("ViCore_NewVM_InvalidResourcePool", resourceCulture);
            }
        }

        /// <summary>
        /// Read fresh each time, so culture changes apply on the next access.
        /// </summary>
        internal static string ViCore_NewVM_NoResourcePoolSpecified {
            get {
                return ResourceManager.GetString("ViCore_NewVM_NoResourcePoolSpecified", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends in RequiredReferenceSnapshot and must match the entry name exactly.
        /// </summary>
        internal static string ViCore_NewVM_RequiredReferenceSnapshot {
            get {
                return ResourceManager.GetString("ViCore_NewVM_RequiredReferenceSnapshot", resourceCulture);
            }
        }

        /// <summary>
        /// Key with the TryValidateParameterList_OnProcessRecord_ segment, ending in InvalidDiskId.
        /// </summary>
        internal static string ViCore_NewVM_TryValidateParameterList_OnProcessRecord_InvalidDiskId {
            get {
                return ResourceManager.GetString("ViCore_NewVM_TryValidateParameterList_OnProcessRecord_InvalidDiskId", resourceCulture);
            }
        }

        /// <summary>
        /// Same lookup pattern as its neighbours; the key ends in TwoHostsPassedAsArguments.
        /// </summary>
        internal static string ViCore_NewVM_TwoHostsPassedAsArguments {
            get {
                return ResourceManager.GetString("ViCore_NewVM_TwoHostsPassedAsArguments", resourceCulture);
            }
        }

        /// <summary>
        /// This key uses NewVm and underscores between Version, And and HardwareVersion, all kept
        /// as written.
        /// </summary>
        internal static string ViCore_NewVm_Version_And_HardwareVersion_Specified {
            get {
                return ResourceManager.GetString("ViCore_NewVm_Version_And_HardwareVersion_Specified", resourceCulture);
            }
        }

        /// <summary>
        /// Last of the eleven NewVM or NewVm keys.
        /// </summary>
        internal static string ViCore_NewVM_Version_Obsolete {
            get {
                return ResourceManager.GetString("ViCore_NewVM_Version_Obsolete", resourceCulture);
            }
        }

        /// <summary>
        /// Static getter; its key has the ViCore_ParameterValidationUtil_ prefix.
        /// </summary>
        internal static string ViCore_ParameterValidationUtil_ObjectRemoved {
            get {
                return ResourceManager.GetString("ViCore_ParameterValidationUtil_ObjectRemoved", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the ViCore_RemoveDrsVMHostRule_DoWork_ prefix.
        /// </summary>
        internal static string ViCore_RemoveDrsVMHostRule_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_RemoveDrsVMHostRule_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Caption entry, separate from the ActionMessage entry above.
        /// </summary>
        internal static string ViCore_RemoveDrsVMHostRule_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_RemoveDrsVMHostRule_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// First of three keys with the ViCore_RemoveTag_ prefix.
        /// </summary>
        internal static string ViCore_RemoveTag_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_RemoveTag_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up per read, independent of the RemoveTag ActionMessage entry.
        /// </summary>
        internal static string ViCore_RemoveTag_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_RemoveTag_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// Third RemoveTag key, ending in OperationName.
        /// </summary>
        internal static string ViCore_RemoveTag_OperationName {
            get {
                return ResourceManager.GetString("ViCore_RemoveTag_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next use the ViCore_RemoveTagAssignment_ prefix.
        /// </summary>
        internal static string ViCore_RemoveTagAssignment_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_RemoveTagAssignment_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// OperationName entry for the RemoveTagAssignment prefix, looked up on its own.
        /// </summary>
        internal static string ViCore_RemoveTagAssignment_OperationName {
            get {
                return ResourceManager.GetString("ViCore_RemoveTagAssignment_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// First of three keys with the ViCore_RemoveTagCategory_ prefix.
        /// </summary>
        internal static string ViCore_RemoveTagCategory_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_RemoveTagCategory_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Caption entry, resolved separately from the one above.
        /// </summary>
        internal static string ViCore_RemoveTagCategory_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_RemoveTagCategory_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// Third RemoveTagCategory key, ending in OperationName.
        /// </summary>
        internal static string ViCore_RemoveTagCategory_OperationName {
            get {
                return ResourceManager.GetString("ViCore_RemoveTagCategory_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends in _Action, like the AddVirtualSwitchPhysicalNetworkAdapter key earlier in
        /// the class.
        /// </summary>
        internal static string ViCore_RemoveVirtualSwitchPhysicalNetworkAdapter_Action {
            get {
                return ResourceManager.GetString("ViCore_RemoveVirtualSwitchPhysicalNetworkAdapter_Action", resourceCulture);
            }
        }

        /// <summary>
        /// First of four keys with the ViCore_SetDrsVMHostRule_ prefix.
        /// </summary>
        internal static string ViCore_SetDrsVMHostRule_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_SetDrsVMHostRule_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Caption entry, separate from the ActionMessage entry above.
        /// </summary>
        internal static string ViCore_SetDrsVMHostRule_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_SetDrsVMHostRule_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the ValidateGroups_ segment and differ in VMGroup versus
        /// VMHostGroup.
        /// </summary>
        internal static string ViCore_SetDrsVMHostRule_ValidateGroups_VMGroupDoesntResideOnCluster {
            get {
                return ResourceManager.GetString("ViCore_SetDrsVMHostRule_ValidateGroups_VMGroupDoesntResideOnCluster", resourceCulture);
            }
        }

        /// <summary>
        /// Separate lookup from the VMGroup key above.
        /// </summary>
        internal static string ViCore_SetDrsVMHostRule_ValidateGroups_VMHostGroupDoesntResideOnCluster {
            get {
                return ResourceManager.GetString("ViCore_SetDrsVMHostRule_ValidateGroups_VMHostGroupDoesntResideOnCluster", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal includes the full WriteConfirmPreferenceWarning_ObsoleteConfirmImpact
        /// ending.
        /// </summary>
        internal static string ViCore_SetScsiController_WriteConfirmPreferenceWarning_ObsoleteConfirmImpact {
            get {
                return ResourceManager.GetString("ViCore_SetScsiController_WriteConfirmPreferenceWarning_ObsoleteConfirmImpact", resourceCulture);
            }
        }

        /// <summary>
        /// First of four keys with the ViCore_SetTag_ prefix.
        /// </summary>
        internal static string ViCore_SetTag_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_SetTag_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Caption entry for the SetTag prefix, stored separately.
        /// </summary>
        internal static string ViCore_SetTag_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_SetTag_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// The OperationName key follows the same pattern as those for Get, New and Remove.
        /// </summary>
        internal static string ViCore_SetTag_OperationName {
            get {
                return ResourceManager.GetString("ViCore_SetTag_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// Key ends in the TryValidateParameterList_OnBeginProcessing_MissingArgument segments.
        /// </summary>
        internal static string ViCore_SetTag_TryValidateParameterList_OnBeginProcessing_MissingArgument {
            get {
                return ResourceManager.GetString("ViCore_SetTag_TryValidateParameterList_OnBeginProcessing_MissingArgument", resourceCulture);
            }
        }

        /// <summary>
        /// First of five keys with the ViCore_SetTagCategory_ prefix.
        /// </summary>
        internal static string ViCore_SetTagCategory_DoWork_ActionMessage {
            get {
                return ResourceManager.GetString("ViCore_SetTagCategory_DoWork_ActionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Caption entry, resolved independently of the ActionMessage entry.
        /// </summary>
        internal static string ViCore_SetTagCategory_DoWork_Caption {
            get {
                return ResourceManager.GetString("ViCore_SetTagCategory_DoWork_Caption", resourceCulture);
            }
        }

        /// <summary>
        /// OperationName entry for the SetTagCategory prefix.
        /// </summary>
        internal static string ViCore_SetTagCategory_OperationName {
            get {
                return ResourceManager.GetString("ViCore_SetTagCategory_OperationName", resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next share the TryValidateParameterList_OnBeginProcessing_ segment.
        /// </summary>
        internal static string ViCore_SetTagCategory_TryValidateParameterList_OnBeginProcessing_InvalidCardinality {
            get {
                return ResourceManager.GetString("ViCore_SetTagCategory_TryValidateParameterList_OnBeginProcessing_InvalidCardinality", resourceCulture);
            }
        }

        /// <summary>
        /// Same ending as the SetTag MissingArgument key, but a different prefix, so it resolves to
        /// its own entry.
        /// </summary>
        internal static string ViCore_SetTagCategory_TryValidateParameterList_OnBeginProcessing_MissingArgument {
            get {
                return ResourceManager.GetString("ViCore_SetTagCategory_TryValidateParameterList_OnBeginProcessing_MissingArgument", resourceCulture);
            }
        }

        /// <summary>
        /// Single long literal key, read with resourceCulture on each access.
        /// </summary>
        internal static string ViCore_SetVIToolkitConfiguration_TryValidateVMConsoleWindowBrowser_FileNotFound {
            get {
                return ResourceManager.GetString("ViCore_SetVIToolkitConfiguration_TryValidateVMConsoleWindowBrowser_FileNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// Key with the ViCore_SetVM_ prefix, looked up per call.
        /// </summary>
        internal static string ViCore_SetVM_Version_Obsolete {
            get {
                return ResourceManager.GetString("ViCore_SetVM_Version_Obsolete", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends in ObsoleteWarning, like the GetVMHostAdvancedConfiguration key earlier.
        /// </summary>
        internal static string ViCore_SetVMHostAdvancedConfiguration_ObsoleteWarning {
            get {
                return ResourceManager.GetString("ViCore_SetVMHostAdvancedConfiguration_ObsoleteWarning", resourceCulture);
            }
        }

        /// <summary>
        /// Last accessor; like all the others, it returns whatever ResourceManager gives for its
        /// key and culture.
        /// </summary>
        internal static string ViCore_ValidateNotDeprecatedArrayAttribute_PassingArrayIsRemoved {
            get {
                return ResourceManager.GetString("ViCore_ValidateNotDeprecatedArrayAttribute_PassingArrayIsRemoved", resourceCulture);
            }
        }
    }
}
