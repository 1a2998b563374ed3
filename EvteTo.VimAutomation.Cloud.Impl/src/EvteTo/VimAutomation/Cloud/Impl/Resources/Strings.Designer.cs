namespace EvteTo.VimAutomation.Cloud.Impl.Resources
{
    using System.ComponentModel;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="required infrastructural code used in other assemblies")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvteTo.VimAutomation.Cloud.Impl.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Cloud_CloudServerImpl_CloudServerDescription {
            get {
                return ResourceManager.GetString("Cloud_CloudServerImpl_CloudServerDescription", resourceCulture);
            }
        }

        internal static string Cloud_ConnectionMismatchException_Message {
            get {
                return ResourceManager.GetString("Cloud_ConnectionMismatchException_Message", resourceCulture);
            }
        }

        internal static string Cloud_ConnectivityServiceImpl_AssertIsConnected_NotConnected {
            get {
                return ResourceManager.GetString("Cloud_ConnectivityServiceImpl_AssertIsConnected_NotConnected", resourceCulture);
            }
        }

        internal static string Cloud_ConnectivityServiceImpl_ConnectCloudServer_BySessionId_ConnectError {
            get {
                return ResourceManager.GetString("Cloud_ConnectivityServiceImpl_ConnectCloudServer_BySessionId_ConnectError", resourceCulture);
            }
        }

        internal static string Cloud_StaleObjectException_Message {
            get {
                return ResourceManager.GetString("Cloud_StaleObjectException_Message", resourceCulture);
            }
        }

        internal static string Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkBasicSettings_VAppNetworkNotFound {
            get {
                return ResourceManager.GetString("Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkBasicSettings_VAppNetworkNotFound", resourceCulture);
            }
        }
        
        internal static string Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_CannotControlParentNetworkOfDirectNetwork {
            get {
                return ResourceManager.GetString("Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_CannotControlParentNe" +
                        "tworkOfDirectNetwork", resourceCulture);
            }
        }

        internal static string Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FeatureUnavaiableWhenIsolated {
            get {
                return ResourceManager.GetString("Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FeatureUnavaiableWhen" +
                        "Isolated", resourceCulture);
            }
        }
        
        internal static string Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FencedUnavailableWhenRouted {
            get {
                return ResourceManager.GetString("Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FencedUnavailableWhenR" +
                        "outed", resourceCulture);
            }
        }
        
        internal static string Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FirewallUnavailable {
            get {
                return ResourceManager.GetString("Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_FirewallUnavailable", resourceCulture);
            }
        }
        
        internal static string Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_NatUnavailable {
            get {
                return ResourceManager.GetString("Cloud_VAppNetworkServiceImpl_UpdateVAppNetworkUplinkSettings_NatUnavailable", resourceCulture);
            }
        }
        
        internal static string CloudImpl_AccessControlService_GetEntityRules_AccessDenied {
            get {
                return ResourceManager.GetString("CloudImpl_AccessControlService_GetEntityRules_AccessDenied", resourceCulture);
            }
        }
        
        internal static string CloudImpl_AccessControlService_NewAccessControlRule_InvalidOrgScope {
            get {
                return ResourceManager.GetString("CloudImpl_AccessControlService_NewAccessControlRule_InvalidOrgScope", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CIAccessControlRule_AlreadyExists_ForOrg {
            get {
                return ResourceManager.GetString("CloudImpl_CIAccessControlRule_AlreadyExists_ForOrg", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CIAccessControlRule_AlreadyExists_ForUser {
            get {
                return ResourceManager.GetString("CloudImpl_CIAccessControlRule_AlreadyExists_ForUser", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CIAccessControlRule_NotFound_ForOrg {
            get {
                return ResourceManager.GetString("CloudImpl_CIAccessControlRule_NotFound_ForOrg", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CIAccessControlRule_NotFound_ForUser {
            get {
                return ResourceManager.GetString("CloudImpl_CIAccessControlRule_NotFound_ForUser", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CITaskServiceProvider_CancelTask_NotCancellable {
            get {
                return ResourceManager.GetString("CloudImpl_CITaskServiceProvider_CancelTask_NotCancellable", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CITaskServiceProvider_CancelTask_NotRunning {
            get {
                return ResourceManager.GetString("CloudImpl_CITaskServiceProvider_CancelTask_NotRunning", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CITaskServiceProvider_CancelTask_Timed_Out {
            get {
                return ResourceManager.GetString("CloudImpl_CITaskServiceProvider_CancelTask_Timed_Out", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CITaskServiceProvider_ConvertResult_OperationFailed {
            get {
                return ResourceManager.GetString("CloudImpl_CITaskServiceProvider_ConvertResult_OperationFailed", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CITaskServiceProvider_ConvertTaskResult_Failed {
            get {
                return ResourceManager.GetString("CloudImpl_CITaskServiceProvider_ConvertTaskResult_Failed", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CITaskServiceProviderImpl_GetTaskList_MissingServer {
            get {
                return ResourceManager.GetString("CloudImpl_CITaskServiceProviderImpl_GetTaskList_MissingServer", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CIVAppNetworkImpl_ParentOrgNetwork_Obsolete {
            get {
                return ResourceManager.GetString("CloudImpl_CIVAppNetworkImpl_ParentOrgNetwork_Obsolete", resourceCulture);
            }
        }
        
        internal static string CloudImpl_CIVMImpl_ParseScreenTicket_UnableToParse {
            get {
                return ResourceManager.GetString("CloudImpl_CIVMImpl_ParseScreenTicket_UnableToParse", resourceCulture);
            }
        }
        
        internal static string CloudImpl_ClientPropertyNotSupported {
            get {
                return ResourceManager.GetString("CloudImpl_ClientPropertyNotSupported", resourceCulture);
            }
        }
        
        internal static string CloudImpl_DatastoreServiceImpl_AddCiDatastore_IllegalVcdVersion {
            get {
                return ResourceManager.GetString("CloudImpl_DatastoreServiceImpl_AddCiDatastore_IllegalVcdVersion", resourceCulture);
            }
        }
        
        internal static string CloudImpl_ExtensionServiceImpl_AddCIDatastoreByProviderVdc_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_ExtensionServiceImpl_AddCIDatastoreByProviderVdc_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_ExtensionServiceImpl_GetCIDatastore_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_ExtensionServiceImpl_GetCIDatastore_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_ExtensionServiceImpl_GetCIDatastoreById_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_ExtensionServiceImpl_GetCIDatastoreById_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_ExtensionServiceImpl_GetCIDatastoreByProviderVdc_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_ExtensionServiceImpl_GetCIDatastoreByProviderVdc_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_ExternalNetworkServiceImpl_GetCloudExternalNetwork_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_ExternalNetworkServiceImpl_GetCloudExternalNetwork_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_NetworkPoolServiceImpl_GetNetworkPool_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_NetworkPoolServiceImpl_GetNetworkPool_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationNetworkServiceImpl_DeleteOrgNetworkOperationName {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationNetworkServiceImpl_DeleteOrgNetworkOperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationNetworkServiceImpl_NewOrgNetworkOperationName {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationNetworkServiceImpl_NewOrgNetworkOperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationNetworkServiceImpl_SetOrgNetworkOperationName {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationNetworkServiceImpl_SetOrgNetworkOperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationServiceImpl_ValidateAdminOrgAccess_NotEnoughPermissions {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationServiceImpl_ValidateAdminOrgAccess_NotEnoughPermissions", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationServiceImpl_ValidateAdminOrgAccess_TryMorePrivilegedUser {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationServiceImpl_ValidateAdminOrgAccess_TryMorePrivilegedUser", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationVdcServiceImpl_NewOrgVdcOperation {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationVdcServiceImpl_NewOrgVdcOperation", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationVdcServiceImpl_NewOrgVdcOperationName {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationVdcServiceImpl_NewOrgVdcOperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingAllocModel {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingAllocModel", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingValueAllocModel {
            get {
                return ResourceManager.GetString("CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingValueAllocModel", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrgNetworkService_TryValidateUpdateOrgNetworkParams_ParameterNotApplicable {
            get {
                return ResourceManager.GetString("CloudImpl_OrgNetworkService_TryValidateUpdateOrgNetworkParams_ParameterNotApplicable" +
                        "", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrgServiceImpl_NewOrg_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_OrgServiceImpl_NewOrg_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrgServiceImpl_RemoveOrg_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_OrgServiceImpl_RemoveOrg_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrgServiceImpl_SetOrg_SettingOrgNameOrEnabled {
            get {
                return ResourceManager.GetString("CloudImpl_OrgServiceImpl_SetOrg_SettingOrgNameOrEnabled", resourceCulture);
            }
        }
        
        internal static string CloudImpl_OrgVdcServiceImpl_SetOrgVdc_SettingAllocationNotSupportedOnServer {
            get {
                return ResourceManager.GetString("CloudImpl_OrgVdcServiceImpl_SetOrgVdc_SettingAllocationNotSupportedOnServer", resourceCulture);
            }
        }
        
        internal static string CloudImpl_ProviderVdcServiceImpl_GetProviderVdc_OperationName {
            get {
                return ResourceManager.GetString("CloudImpl_ProviderVdcServiceImpl_GetProviderVdc_OperationName", resourceCulture);
            }
        }
        
        internal static string CloudImpl_UidPropertyNotSupported {
            get {
                return ResourceManager.GetString("CloudImpl_UidPropertyNotSupported", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppNetworkCreationHelper_NewlyCreatedObjectNotFound {
            get {
                return ResourceManager.GetString("CloudImpl_VAppNetworkCreationHelper_NewlyCreatedObjectNotFound", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_InvalidId {
            get {
                return ResourceManager.GetString("CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_InvalidId", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_CloneVApp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_CloneVApp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_CreateVApp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_CreateVApp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_ImportVmAsVApp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_ImportVmAsVApp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_ImportVmIntoVApp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_ImportVmIntoVApp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_ModifyVApp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_ModifyVApp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_ModifyVApp_NoAccess {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_ModifyVApp_NoAccess", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_MoveVApp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_MoveVApp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_NewCIVM {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_NewCIVM", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_NewVAppFromTemplate {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_NewVAppFromTemplate", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppServiceImpl_NewVAppFromTemplate_NoVdc {
            get {
                return ResourceManager.GetString("CloudImpl_VAppServiceImpl_NewVAppFromTemplate_NoVdc", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateImpl_ResumeVAppImport_CorruptedSource {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateImpl_ResumeVAppImport_CorruptedSource", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_AssertVAppTemplateNameNotExistInCatalog {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_AssertVAppTemplateNameNotExistInCatalog", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_GetOvfFileStream_OvfFileEntityNotFound {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_GetOvfFileStream_OvfFileEntityNotFound", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_HandleTaskErrors_ImportFailed {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_HandleTaskErrors_ImportFailed", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_ImportVAppTemplate_OVF_AlreadyImported {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_ImportVAppTemplate_OVF_AlreadyImported", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_ImportVmAsVAppTemplate {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_ImportVmAsVAppTemplate", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_NewTemplateFromVApp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_NewTemplateFromVApp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_RemoveVapp {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_RemoveVapp", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_CatalogItemDeleteFailed {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_CatalogItemDeleteFailed", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_ParentCatalogNotFound {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_ParentCatalogNotFound", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VAppTemplateServiceImpl_ResumeVAppTemplateImport_NoOvfSource {
            get {
                return ResourceManager.GetString("CloudImpl_VAppTemplateServiceImpl_ResumeVAppTemplateImport_NoOvfSource", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressAllocationModeRequired {
            get {
                return ResourceManager.GetString("CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressAllocationModeRequired", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressNotApplicable {
            get {
                return ResourceManager.GetString("CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressNotApplicable", resourceCulture);
            }
        }
        
        internal static string CloudImpl_VMServiceImpl_SetCINetworkAdapter_NetworkAdapterNotFound {
            get {
                return ResourceManager.GetString("CloudImpl_VMServiceImpl_SetCINetworkAdapter_NetworkAdapterNotFound", resourceCulture);
            }
        }
        
        internal static string Core_CloudImpl_EntityNotFound {
            get {
                return ResourceManager.GetString("Core_CloudImpl_EntityNotFound", resourceCulture);
            }
        }
    }
}
