namespace EvteTo.VimAutomation.Cloud.Commands.Resources
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Strings
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Strings()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("EvteTo.VimAutomation.Cloud.Commands.Resources.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Cloud_AddCIDatastore_DoWork_Action
        {
            get { return ResourceManager.GetString("Cloud_AddCIDatastore_DoWork_Action", resourceCulture); }
        }

        internal static string Cloud_AddCIDatastore_DoWork_Target
        {
            get { return ResourceManager.GetString("Cloud_AddCIDatastore_DoWork_Target", resourceCulture); }
        }

        internal static string Cloud_CiVAppNetwork_OperationTarget
        {
            get { return ResourceManager.GetString("Cloud_CiVAppNetwork_OperationTarget", resourceCulture); }
        }

        internal static string Cloud_ConnectCIServer_ProcessRecordErrorHandled_InvalidPIDatacenter
        {
            get { return ResourceManager.GetString("Cloud_ConnectCIServer_ProcessRecordErrorHandled_InvalidPIDatacenter", resourceCulture); }
        }

        internal static string Cloud_GetCIAccessControlRule_TryValidateParameterList_OnProcessRecord_InvalidUserType
        {
            get { return ResourceManager.GetString("Cloud_GetCIAccessControlRule_TryValidateParameterList_OnProcessRecord_InvalidUserType", resourceCulture); }
        }

        internal static string Cloud_GetCIVAppNetwork_TryValidateParameterList_OnProcessRecord_IsolatedWithParentNetwork
        {
            get { return ResourceManager.GetString("Cloud_GetCIVAppNetwork_TryValidateParameterList_OnProcessRecord_IsolatedWithParentNetwork", resourceCulture); }
        }

        internal static string Cloud_GetOrgNetwork_ObsoleteWarning
        {
            get { return ResourceManager.GetString("Cloud_GetOrgNetwork_ObsoleteWarning", resourceCulture); }
        }

        internal static string Cloud_NewAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg
        {
            get { return ResourceManager.GetString("Cloud_NewAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg", resourceCulture); }
        }

        internal static string Cloud_NewAccessControlRule_DoWork_ShouldProcessMessage_SingleUser
        {
            get { return ResourceManager.GetString("Cloud_NewAccessControlRule_DoWork_ShouldProcessMessage_SingleUser", resourceCulture); }
        }

        internal static string Cloud_NewCIAccessControlRule_TryValidateParametersListEx_OnProcessRecord_User
        {
            get { return ResourceManager.GetString("Cloud_NewCIAccessControlRule_TryValidateParametersListEx_OnProcessRecord_User", resourceCulture); }
        }

        internal static string Cloud_NewCiVAppNetwork_ActionMessage
        {
            get { return ResourceManager.GetString("Cloud_NewCiVAppNetwork_ActionMessage", resourceCulture); }
        }

        internal static string Cloud_NewCiVAppNetwork_Target
        {
            get { return ResourceManager.GetString("Cloud_NewCiVAppNetwork_Target", resourceCulture); }
        }

        internal static string Cloud_NewCIVAppTemplate_StoringToVdcObsoleteWarning
        {
            get { return ResourceManager.GetString("Cloud_NewCIVAppTemplate_StoringToVdcObsoleteWarning", resourceCulture); }
        }

        internal static string Cloud_NewCIVM_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer
        {
            get { return ResourceManager.GetString("Cloud_NewCIVM_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer", resourceCulture); }
        }

        internal static string Cloud_NewOrgNetwork_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Cloud_NewOrgNetwork_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string Cloud_NewOrgNetwork_TryValidateClient_Error
        {
            get { return ResourceManager.GetString("Cloud_NewOrgNetwork_TryValidateClient_Error", resourceCulture); }
        }

        internal static string Cloud_RemoveAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg
        {
            get { return ResourceManager.GetString("Cloud_RemoveAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg", resourceCulture); }
        }

        internal static string Cloud_RemoveAccessControlRule_DoWork_ShouldProcessMessage_SingleUser
        {
            get { return ResourceManager.GetString("Cloud_RemoveAccessControlRule_DoWork_ShouldProcessMessage_SingleUser", resourceCulture); }
        }

        internal static string Cloud_RemoveCiVAppNetwork_ActionMessage
        {
            get { return ResourceManager.GetString("Cloud_RemoveCiVAppNetwork_ActionMessage", resourceCulture); }
        }

        internal static string Cloud_RemoveOrgNetwork_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Cloud_RemoveOrgNetwork_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string Cloud_SetAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg
        {
            get { return ResourceManager.GetString("Cloud_SetAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg", resourceCulture); }
        }

        internal static string Cloud_SetAccessControlRule_DoWork_ShouldProcessMessage_SingleUser
        {
            get { return ResourceManager.GetString("Cloud_SetAccessControlRule_DoWork_ShouldProcessMessage_SingleUser", resourceCulture); }
        }

        internal static string Cloud_SetCiVAppNetwork_ActionMessage
        {
            get { return ResourceManager.GetString("Cloud_SetCiVAppNetwork_ActionMessage", resourceCulture); }
        }

        internal static string Cloud_SetOrgNetwork_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Cloud_SetOrgNetwork_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string CloudCmdlets_ErrorMessageMandatoryParameter
        {
            get { return ResourceManager.GetString("CloudCmdlets_ErrorMessageMandatoryParameter", resourceCulture); }
        }

        internal static string Cmdlets_GetCloudVAppTemplate_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer
        {
            get { return ResourceManager.GetString("Cmdlets_GetCloudVAppTemplate_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer", resourceCulture); }
        }

        internal static string Core_CloudBaseCmdlet_AssertSameClient
        {
            get { return ResourceManager.GetString("Core_CloudBaseCmdlet_AssertSameClient", resourceCulture); }
        }

        internal static string Core_ConnectCIServer_CheckParameters_BothPassAndCredentialPassed
        {
            get { return ResourceManager.GetString("Core_ConnectCIServer_CheckParameters_BothPassAndCredentialPassed", resourceCulture); }
        }

        internal static string Core_ConnectCIServer_SelectServerFromMenu_HostUINotAvailable
        {
            get { return ResourceManager.GetString("Core_ConnectCIServer_SelectServerFromMenu_HostUINotAvailable", resourceCulture); }
        }

        internal static string Core_ConnectCIServer_SelectServerFromMenu_NoRecentServerEntries
        {
            get { return ResourceManager.GetString("Core_ConnectCIServer_SelectServerFromMenu_NoRecentServerEntries", resourceCulture); }
        }

        internal static string Core_ConnectCIServer_SelectServerFromMenu_SelectSeverFromList
        {
            get { return ResourceManager.GetString("Core_ConnectCIServer_SelectServerFromMenu_SelectSeverFromList", resourceCulture); }
        }

        internal static string Core_DisconnectCIServer_Ctor_OperationName
        {
            get { return ResourceManager.GetString("Core_DisconnectCIServer_Ctor_OperationName", resourceCulture); }
        }

        internal static string Core_DisconnectCIServer_DoWork_ServerNotConnected
        {
            get { return ResourceManager.GetString("Core_DisconnectCIServer_DoWork_ServerNotConnected", resourceCulture); }
        }

        internal static string Core_DisconnectCIServer_NotConnectedError
        {
            get { return ResourceManager.GetString("Core_DisconnectCIServer_NotConnectedError", resourceCulture); }
        }

        internal static string Core_DisconnectCIServer_ServerNotSpecified
        {
            get { return ResourceManager.GetString("Core_DisconnectCIServer_ServerNotSpecified", resourceCulture); }
        }

        internal static string Core_GetCloudView_GetCloudSearchRecordId_MissingId
        {
            get { return ResourceManager.GetString("Core_GetCloudView_GetCloudSearchRecordId_MissingId", resourceCulture); }
        }

        internal static string Core_GetCloudView_ReportNotFound_IdNotFoud
        {
            get { return ResourceManager.GetString("Core_GetCloudView_ReportNotFound_IdNotFoud", resourceCulture); }
        }

        internal static string Core_GetCloudView_TryValidateViewLevel_HrefViewLevelSpecified
        {
            get { return ResourceManager.GetString("Core_GetCloudView_TryValidateViewLevel_HrefViewLevelSpecified", resourceCulture); }
        }

        internal static string Core_ImportCloudVApp_DoWork_Target
        {
            get { return ResourceManager.GetString("Core_ImportCloudVApp_DoWork_Target", resourceCulture); }
        }

        internal static string Core_ImportCloudVApp_VM_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Core_ImportCloudVApp_VM_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string Core_ImportCloudVApp_VMIntoVapp_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Core_ImportCloudVApp_VMIntoVapp_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string Core_ImportCloudVAppTemplate_OVF_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Core_ImportCloudVAppTemplate_OVF_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string Core_ImportCloudVAppTemplate_OVF_OvfSourceNotFound
        {
            get { return ResourceManager.GetString("Core_ImportCloudVAppTemplate_OVF_OvfSourceNotFound", resourceCulture); }
        }

        internal static string Core_ImportCloudVAppTemplate_OVF_Target
        {
            get { return ResourceManager.GetString("Core_ImportCloudVAppTemplate_OVF_Target", resourceCulture); }
        }

        internal static string Core_ImportCloudVAppTemplate_OVFResume_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Core_ImportCloudVAppTemplate_OVFResume_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string Core_ImportCloudVAppTemplate_VM_DoWork_ActionMessage
        {
            get { return ResourceManager.GetString("Core_ImportCloudVAppTemplate_VM_DoWork_ActionMessage", resourceCulture); }
        }

        internal static string Core_ImportCloudVAppTemplate_VM_Target
        {
            get { return ResourceManager.GetString("Core_ImportCloudVAppTemplate_VM_Target", resourceCulture); }
        }

        internal static string Core_NewCIVApp_Action
        {
            get { return ResourceManager.GetString("Core_NewCIVApp_Action", resourceCulture); }
        }

        internal static string Core_NewCIVApp_Action_Clone
        {
            get { return ResourceManager.GetString("Core_NewCIVApp_Action_Clone", resourceCulture); }
        }

        internal static string Core_NewCIVApp_Action_Template
        {
            get { return ResourceManager.GetString("Core_NewCIVApp_Action_Template", resourceCulture); }
        }

        internal static string Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer
        {
            get { return ResourceManager.GetString("Core_NewCIVApp_TryValidateParameterList_OnBeginProcessing_ParamsFromDifferentServer", resourceCulture); }
        }

        internal static string Core_NewCIVAppTemplate_Action
        {
            get { return ResourceManager.GetString("Core_NewCIVAppTemplate_Action", resourceCulture); }
        }

        internal static string Core_NewCIVM_Action
        {
            get { return ResourceManager.GetString("Core_NewCIVM_Action", resourceCulture); }
        }

        internal static string Core_NewOrg_DoWork_ShouldProcessMessage
        {
            get { return ResourceManager.GetString("Core_NewOrg_DoWork_ShouldProcessMessage", resourceCulture); }
        }

        internal static string Core_NewOrg_TryValidateParameterList_OnBeginProcessing_SingleServerExpected
        {
            get { return ResourceManager.GetString("Core_NewOrg_TryValidateParameterList_OnBeginProcessing_SingleServerExpected", resourceCulture); }
        }

        internal static string Core_NewOrgVdc_Action
        {
            get { return ResourceManager.GetString("Core_NewOrgVdc_Action", resourceCulture); }
        }

        internal static string Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_BadArgument_Positive
        {
            get { return ResourceManager.GetString("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_BadArgument_Positive", resourceCulture); }
        }

        internal static string Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_CpuAllocationGHz
        {
            get { return ResourceManager.GetString("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_CpuAllocationGHz", resourceCulture); }
        }

        internal static string Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_MemoryAllocationGB
        {
            get { return ResourceManager.GetString("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_MemoryAllocationGB", resourceCulture); }
        }

        internal static string Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_StorageAllocationGB
        {
            get { return ResourceManager.GetString("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_StorageAllocationGB", resourceCulture); }
        }

        internal static string Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_VMCpuCoreMHz
        {
            get { return ResourceManager.GetString("Core_NewOrgVdc_TryValidateParameterList_OnBeginProcessing_VMCpuCoreMHz", resourceCulture); }
        }

        internal static string Core_RemoveOrg_DoWork_RemovingOrganization
        {
            get { return ResourceManager.GetString("Core_RemoveOrg_DoWork_RemovingOrganization", resourceCulture); }
        }

        internal static string Core_RemoveOrgVdc_ActionMessage
        {
            get { return ResourceManager.GetString("Core_RemoveOrgVdc_ActionMessage", resourceCulture); }
        }

        internal static string Core_RemoveOrgVdc_Target
        {
            get { return ResourceManager.GetString("Core_RemoveOrgVdc_Target", resourceCulture); }
        }

        internal static string Core_RemoveVApp_Action
        {
            get { return ResourceManager.GetString("Core_RemoveVApp_Action", resourceCulture); }
        }

        internal static string Core_RemoveVAppTemplate_Action
        {
            get { return ResourceManager.GetString("Core_RemoveVAppTemplate_Action", resourceCulture); }
        }

        internal static string Core_SetCINetworkAdapter_Action
        {
            get { return ResourceManager.GetString("Core_SetCINetworkAdapter_Action", resourceCulture); }
        }

        internal static string Core_SetCINetworkAdapter_InvalidIpAddressAllocationMode
        {
            get { return ResourceManager.GetString("Core_SetCINetworkAdapter_InvalidIpAddressAllocationMode", resourceCulture); }
        }

        internal static string Core_SetCINetworkAdapter_InvalidMacParameterCombination
        {
            get { return ResourceManager.GetString("Core_SetCINetworkAdapter_InvalidMacParameterCombination", resourceCulture); }
        }

        internal static string Core_SetCINetworkAdapter_NoParametersSpecified
        {
            get { return ResourceManager.GetString("Core_SetCINetworkAdapter_NoParametersSpecified", resourceCulture); }
        }

        internal static string Core_SetCINetworkAdapter_PrimarySetToFalse
        {
            get { return ResourceManager.GetString("Core_SetCINetworkAdapter_PrimarySetToFalse", resourceCulture); }
        }

        internal static string Core_SetCINetworkAdapter_Target
        {
            get { return ResourceManager.GetString("Core_SetCINetworkAdapter_Target", resourceCulture); }
        }

        internal static string Core_SetCIVApp_Action_Change
        {
            get { return ResourceManager.GetString("Core_SetCIVApp_Action_Change", resourceCulture); }
        }

        internal static string Core_SetCIVApp_Action_Change_Lease
        {
            get { return ResourceManager.GetString("Core_SetCIVApp_Action_Change_Lease", resourceCulture); }
        }

        internal static string Core_SetCIVApp_Action_Discard_Suspended_State
        {
            get { return ResourceManager.GetString("Core_SetCIVApp_Action_Discard_Suspended_State", resourceCulture); }
        }

        internal static string Core_SetCIVApp_Action_Renew_Lease
        {
            get { return ResourceManager.GetString("Core_SetCIVApp_Action_Renew_Lease", resourceCulture); }
        }

        internal static string Core_SetCIVApp_DoWork_NoSuspendedState
        {
            get { return ResourceManager.GetString("Core_SetCIVApp_DoWork_NoSuspendedState", resourceCulture); }
        }

        internal static string Core_SetCIVApp_TryValidateParameterListEx_OnProcessRecord_ParamsMissing
        {
            get { return ResourceManager.GetString("Core_SetCIVApp_TryValidateParameterListEx_OnProcessRecord_ParamsMissing", resourceCulture); }
        }

        internal static string Core_SetCIVAppStartPolicy_Action
        {
            get { return ResourceManager.GetString("Core_SetCIVAppStartPolicy_Action", resourceCulture); }
        }

        internal static string Core_SetCIVAppStartPolicy_TryValidateParameterListEx_OnProcessRecord_ParamsMissing
        {
            get { return ResourceManager.GetString("Core_SetCIVAppStartPolicy_TryValidateParameterListEx_OnProcessRecord_ParamsMissing", resourceCulture); }
        }

        internal static string Core_SetOrg_DoWork_ChangingProperties
        {
            get { return ResourceManager.GetString("Core_SetOrg_DoWork_ChangingProperties", resourceCulture); }
        }

        internal static string Core_SetOrg_DoWork_PropertiesChanged
        {
            get { return ResourceManager.GetString("Core_SetOrg_DoWork_PropertiesChanged", resourceCulture); }
        }

        internal static string Core_SetOrg_TryValidateParameterList_OnProcessRecord_ParameterRequired
        {
            get { return ResourceManager.GetString("Core_SetOrg_TryValidateParameterList_OnProcessRecord_ParameterRequired", resourceCulture); }
        }

        internal static string Core_SetOrgVdc_Action
        {
            get { return ResourceManager.GetString("Core_SetOrgVdc_Action", resourceCulture); }
        }

        internal static string Core_SetOrgVdc_ActionMessage
        {
            get { return ResourceManager.GetString("Core_SetOrgVdc_ActionMessage", resourceCulture); }
        }

        internal static string Core_SetOrgVdc_Target
        {
            get { return ResourceManager.GetString("Core_SetOrgVdc_Target", resourceCulture); }
        }

        internal static string Core_SetVAppTemplate_Action
        {
            get { return ResourceManager.GetString("Core_SetVAppTemplate_Action", resourceCulture); }
        }
    }
}
