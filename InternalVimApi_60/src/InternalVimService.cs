namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute()]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DestroyPropertyFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrievePropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback CheckForUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback WaitForUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelWaitForUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback WaitForUpdatesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrievePropertiesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContinueRetrievePropertiesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelRetrievePropertiesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePropertyCollectorOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyPropertyCollectorOperationCompleted;
        
        private System.Threading.SendOrPostCallback DynamicTypeMgrQueryTypeInfoOperationCompleted;

        private System.Threading.SendOrPostCallback DynamicTypeMgrQueryMoInstancesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteSoapOperationCompleted;

        private System.Threading.SendOrPostCallback FetchSoapOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepareToUpgradeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpgradeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAuthorizationRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAuthorizationRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAuthorizationRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveRolePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveEntityPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveAllPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEntityPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback ResetEntityPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveEntityPermissionOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDisabledMethodsOperationCompleted;

        private System.Threading.SendOrPostCallback DisableMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPrivilegeOnEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPrivilegeOnEntitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfigureDigest_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RecomputeDigest_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDigestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDigestRuntimeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertMgrRefreshCACertificatesAndCRLs_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CertMgrRefreshCertificates_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CertMgrRevokeCertificates_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureCluster_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyRecommendationOperationCompleted;

        private System.Threading.SendOrPostCallback CancelRecommendationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecommendHostsForVmOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHost_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHostWithAdminDisabled_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveInto_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveHostInto_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshRecommendationOperationCompleted;

        private System.Threading.SendOrPostCallback EvcManagerOperationCompleted;

        private System.Threading.SendOrPostCallback TransitionalEVCManagerOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDasAdvancedRuntimeInfoOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDasDataOperationCompleted;

        private System.Threading.SendOrPostCallback CheckDasAdmissionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckReconfigureDasOperationCompleted;

        private System.Threading.SendOrPostCallback CheckReconfigureDasVmcpOperationCompleted;

        private System.Threading.SendOrPostCallback ClusterEnterMaintenanceModeOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFaultToleranceCompatibleHostOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFaultToleranceCompatibleDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFaultToleranceCompatibleHostsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFaultToleranceCompatibleDatastoresOperationCompleted;

        private System.Threading.SendOrPostCallback VerifyFaultToleranceConfigSpecOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCompatibilityForFaultToleranceOperationCompleted;

        private System.Threading.SendOrPostCallback PlaceVmOperationCompleted;

        private System.Threading.SendOrPostCallback FindRulesForVmOperationCompleted;

        private System.Threading.SendOrPostCallback StampAllRulesWithUuid_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback GetResourceUsageOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDrmDumpHistory_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateDrmBundle_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureComputeResource_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCustomFieldDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveCustomFieldDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameCustomFieldDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoesCustomizationSpecExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback OverwriteCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback DuplicateCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameCustomizationSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomizationSpecItemToXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback XmlToCustomizationSpecItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCustomizationResourcesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryConnectionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback QueryConnectionInfoViaSpecOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOnMultiVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback queryDatacenterConfigOptionDescriptorOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureDatacenter_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshDatastoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshDatastoreStorageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVirtualMachineFiles_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameDatastoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback DestroyDatastoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplaceEmbeddedFilePaths_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DatastoreEnterMaintenanceModeOperationCompleted;

        private System.Threading.SendOrPostCallback DatastoreExitMaintenanceMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback IsDatastoreNativeCloneCapableOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatastoreCleanupLocks_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback BrowseDiagnosticLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLogBundles_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FetchDVPortKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchDVPortsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryUsedVlanIdInDvsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReconfigureDvs_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PerformDvsProductSpecOperation_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MergeDvs_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback AddDVPortgroup_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MoveDVPort_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDvsCapabilityOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureDVPort_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshDVPortStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RectifyDvsHost_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateNetworkResourcePoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNetworkResourcePoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveNetworkResourcePoolOperationCompleted;
        
        private System.Threading.SendOrPostCallback DvsReconfigureVmVnicNetworkResourcePool_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableNetworkResourceManagementOperationCompleted;
        
        private System.Threading.SendOrPostCallback DVSRollback_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDVPortgroup_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDVSHealthCheckConfig_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback LookupDvPortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback DrsConfigureWorkloadCharacterizationOperationCompleted;

        private System.Threading.SendOrPostCallback DrsQueryWorkloadCharacterizationOperationCompleted;

        private System.Threading.SendOrPostCallback DrsConfigureCorrelationDetectorOperationCompleted;

        private System.Threading.SendOrPostCallback DrsQueryCorrelationResultOperationCompleted;

        private System.Threading.SendOrPostCallback QueryConfigOptionDescriptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryConfigOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryConfigOptionExOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryConfigTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryTargetCapabilitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryProvisioningPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAgentVmInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryAgentVmInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateComputeResourceAgentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryComputeResourceAgentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCustomValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnregisterExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicKeyOperationCompleted;

        private System.Threading.SendOrPostCallback SetPublicKeyOperationCompleted;

        private System.Threading.SendOrPostCallback SetExtensionCertificateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateExtensionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryExtensionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryExtensionDataKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearExtensionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryExtensionDataUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryManagedByOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryExtensionIpAllocationUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Move_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveDatastoreFile_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback Copy_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyDatastoreFile_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delete_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDatastoreFile_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveIntoFolder_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateClusterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateClusterExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddStandaloneHost_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddStandaloneHostWithAdminDisabled_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDatacenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnregisterAndDestroy_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDVS_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateStoragePodOperationCompleted;

        private System.Threading.SendOrPostCallback HbrEnableReplication_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrDisableReplication_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrReconfigureReplication_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrRetrieveReplicationConfigOperationCompleted;

        private System.Threading.SendOrPostCallback HbrPauseReplication_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrResumeReplication_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrFullSync_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrCreateInstance_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrStartOfflineInstance_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HbrStopOfflineInstanceOperationCompleted;

        private System.Threading.SendOrPostCallback HbrQueryReplicationStateOperationCompleted;

        private System.Threading.SendOrPostCallback HbrQueryReplicationCapabilitiesOperationCompleted;

        private System.Threading.SendOrPostCallback SetCollectorPageSizeOperationCompleted;

        private System.Threading.SendOrPostCallback RewindCollectorOperationCompleted;

        private System.Threading.SendOrPostCallback ResetCollectorOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyCollectorOperationCompleted;

        private System.Threading.SendOrPostCallback QueryTpmAttestationReportOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostConnectionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveInternalCapabilityOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveInternalConfigManagerOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSystemResourcesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSystemSwapConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback ReconnectHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DisconnectHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EnterMaintenanceMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExitMaintenanceMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RebootHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ShutdownHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PowerDownHostToStandBy_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PowerUpHostFromStandBy_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryMemoryOverheadOperationCompleted;

        private System.Threading.SendOrPostCallback QueryMemoryOverheadExOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureHostForDAS_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrievePatchManagerOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateFlagsOperationCompleted;

        private System.Threading.SendOrPostCallback SendWakeOnLanPacketOperationCompleted;

        private System.Threading.SendOrPostCallback DisableAdminOperationCompleted;

        private System.Threading.SendOrPostCallback EnableAdminOperationCompleted;

        private System.Threading.SendOrPostCallback EnterLockdownModeOperationCompleted;

        private System.Threading.SendOrPostCallback ExitLockdownModeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateManagementServerIpOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireCimServicesTicketOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpmiOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSslThumbprintInfoOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveHardwareUptimeOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDynamicTypeManagerOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveManagedMethodExecuterOperationCompleted;

        private System.Threading.SendOrPostCallback QueryMemoryOverheadEx2OperationCompleted;

        private System.Threading.SendOrPostCallback ApplyMockupFeatures_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestEvcMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ApplyEvcMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCertificateTrustedOperationCompleted;

        private System.Threading.SendOrPostCallback HttpNfcLeaseGetManifestOperationCompleted;

        private System.Threading.SendOrPostCallback HttpNfcLeaseCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback HttpNfcLeaseAbortOperationCompleted;
        
        private System.Threading.SendOrPostCallback HttpNfcLeaseProgressOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLibraryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLibraryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLibraryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportLibraryMedia_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportMediaToLibrary_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishMediaToLibrary_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback InternalQueryLatestVmStatsOperationCompleted;

        private System.Threading.SendOrPostCallback InstallIoFilter_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UninstallIoFilter_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeIoFilter_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIoFilterIssuesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIoFilterInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ResolveInstallationErrorsOnHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ResolveInstallationErrorsOnCluster_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDisksUsingFilterOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIoFilterPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIpPoolsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateIpPoolOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpPoolOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyIpPoolOperationCompleted;

        private System.Threading.SendOrPostCallback AllocateIpv4AddressOperationCompleted;

        private System.Threading.SendOrPostCallback AllocateIpv6AddressOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseIpAllocationOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIPAllocationsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAssignedLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAssignedLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryAssignedLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsFeatureAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFeatureInUseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnregisterEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadLicenseFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryAssignedLicensesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateEntitiesPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryEntityLicenseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryAssociatedLicenseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAssociatedLicenseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyAssociatedLicenseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback QuerySupportedFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryLicenseSourceAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryLicenseUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLicenseEditionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLicenseFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback DisableFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfigureLicenseSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DecodeLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLicenseLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLicenseLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryLicenseDataManagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateRemoteHardEnforcementOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReloadOperationCompleted;

        private System.Threading.SendOrPostCallback Rename_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback Destroy_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback DestroyNetworkOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchRelocatedMACAddressOperationCompleted;

        private System.Threading.SendOrPostCallback CheckIfMACAddressInUseOperationCompleted;

        private System.Threading.SendOrPostCallback ReclaimMACOperationCompleted;

        private System.Threading.SendOrPostCallback NfcRandomAccessOpenDiskOperationCompleted;

        private System.Threading.SendOrPostCallback NfcRandomAccessOpenReadonlyOperationCompleted;

        private System.Threading.SendOrPostCallback NfcGetVmFilesOperationCompleted;

        private System.Threading.SendOrPostCallback NfcPutVmFilesOperationCompleted;

        private System.Threading.SendOrPostCallback NfcFileManagementOperationCompleted;

        private System.Threading.SendOrPostCallback NfcSystemManagementOperationCompleted;

        private System.Threading.SendOrPostCallback LookupVmOverheadMemoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadHostConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadVMXConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnnotateOstOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateInstantiationOstOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterEntitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnregisterEntitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloneEntitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PopulateEntityOstOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrievePublicOvfEnvironmentSectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyPowerOnOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateHostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParseDescriptorOperationCompleted;

        private System.Threading.SendOrPostCallback CreateImportSpecOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDescriptorOperationCompleted;

        private System.Threading.SendOrPostCallback ParseDescriptorAtUrl_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ImportOvfAtUrl_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExportOvfToUrl_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfProviderSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailablePerfMetricOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfCounterOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfCounterByLevelOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfCompositeOperationCompleted;

        private System.Threading.SendOrPostCallback SummarizeStatsOperationCompleted;

        private System.Threading.SendOrPostCallback CreatePerfIntervalOperationCompleted;

        private System.Threading.SendOrPostCallback RemovePerfIntervalOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePerfIntervalOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCounterLevelMappingOperationCompleted;

        private System.Threading.SendOrPostCallback ResetCounterLevelMappingOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPerfCounterIntOperationCompleted;

        private System.Threading.SendOrPostCallback PerfEnableStatOperationCompleted;

        private System.Threading.SendOrPostCallback PerfDisableStatOperationCompleted;

        private System.Threading.SendOrPostCallback AddEndpointOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveEndpointOperationCompleted;

        private System.Threading.SendOrPostCallback EstimateDatabaseSizeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveIntoResourcePoolOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateChildResourceConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback CreateResourcePoolOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyChildrenOperationCompleted;

        private System.Threading.SendOrPostCallback CreateVAppOperationCompleted;

        private System.Threading.SendOrPostCallback CreateChildVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterChildVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ImportVAppOperationCompleted;

        private System.Threading.SendOrPostCallback QueryResourceConfigOptionOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshRuntimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByUuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByDatastorePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByDnsNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByIpOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByInventoryPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindChildOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAllByUuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAllByDnsNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAllByIpOperationCompleted;

        private System.Threading.SendOrPostCallback QueryServiceEndpointListOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterServiceOperationCompleted;

        private System.Threading.SendOrPostCallback UnregisterServiceOperationCompleted;

        private System.Threading.SendOrPostCallback CurrentTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveServiceContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveInternalContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateMigrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryVMotionCompatibilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveProductComponentsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryServiceListOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceMessageOperationCompleted;

        private System.Threading.SendOrPostCallback LoginByTokenOperationCompleted;

        private System.Threading.SendOrPostCallback LoginOperationCompleted;

        private System.Threading.SendOrPostCallback LoginBySSPIOperationCompleted;

        private System.Threading.SendOrPostCallback LoginBySSLThumbprintOperationCompleted;

        private System.Threading.SendOrPostCallback LoginBySessionTicketOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireSessionTicketOperationCompleted;

        private System.Threading.SendOrPostCallback LogoutOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireLocalTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquireGenericServiceTicketOperationCompleted;

        private System.Threading.SendOrPostCallback TerminateSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLocaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginExtensionBySubjectNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginExtensionByCertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImpersonateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SessionIsActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquireCloneTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloneSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteSimpleCommandOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureDatastoreIORM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureDatastoreIORMOnHostOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIORMConfigOptionOperationCompleted;

        private System.Threading.SendOrPostCallback GetStorageIORMDeviceModelOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDatastorePerformanceSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback ApplyStorageDrsRecommendationToPod_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ApplyStorageDrsRecommendation_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CancelStorageDrsRecommendationOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshStorageDrsRecommendationOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureStorageDrsForPod_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RecommendDatastoresOperationCompleted;

        private System.Threading.SendOrPostCallback RankForPlacementOperationCompleted;

        private System.Threading.SendOrPostCallback QueryStorageStatisticsByProfileOperationCompleted;

        private System.Threading.SendOrPostCallback CancelTaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateProgressOperationCompleted;

        private System.Threading.SendOrPostCallback SetTaskStateOperationCompleted;

        private System.Threading.SendOrPostCallback SetTaskDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback ReadNextTasksOperationCompleted;

        private System.Threading.SendOrPostCallback ReadPreviousTasksOperationCompleted;

        private System.Threading.SendOrPostCallback CreateCollectorForTasksOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTaskWithEntityNameOperationCompleted;

        private System.Threading.SendOrPostCallback CheckGroupMembershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveUserGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateVRPOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVRPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVRPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeployVMOperationCompleted;
        
        private System.Threading.SendOrPostCallback UndeployVMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetManagedByVDCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllVRPIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRPSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVRPSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVRPUsageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVRPofVMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChildRPforHubOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVasaProviderStateOperationCompleted;

        private System.Threading.SendOrPostCallback createVvolDatastoreOnHosts_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveVVolDatastore_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVasaClientContextOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVAppConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLinkedChildrenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloneVApp_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportVAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback PowerOnVApp_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PowerOffVApp_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuspendVApp_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback unregisterVApp_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateVirtualDisk_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVirtualDisk_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryVirtualDiskInfo_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MoveVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CopyVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVirtualDiskFragmentationOperationCompleted;

        private System.Threading.SendOrPostCallback DefragmentVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ShrinkVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InflateVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EagerZeroVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ZeroFillVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback OptimizeEagerZeroVirtualDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SetVirtualDiskUuidOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVirtualDiskUuidOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVirtualDiskGeometryOperationCompleted;

        private System.Threading.SendOrPostCallback ReparentDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateChildDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RevertToChildDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ConsolidateDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ImportUnmanagedSnapshotOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshStorageInfoOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveBackupAgentOperationCompleted;

        private System.Threading.SendOrPostCallback CreateSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RevertToCurrentSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveAllSnapshots_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ConsolidateVMDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EstimateStorageForConsolidateSnapshots_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExtractOvfEnvironmentOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOnVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOffVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SuspendVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ResetVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ShutdownGuestOperationCompleted;

        private System.Threading.SendOrPostCallback RebootGuestOperationCompleted;

        private System.Threading.SendOrPostCallback StandbyGuestOperationCompleted;

        private System.Threading.SendOrPostCallback AnswerVMOperationCompleted;

        private System.Threading.SendOrPostCallback CustomizeVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCustomizationSpecOperationCompleted;

        private System.Threading.SendOrPostCallback MigrateVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RelocateVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CloneVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateForkChild_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EnableForkParent_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DisableForkParent_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveForkChildren_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveForkParent_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExportVmOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsVirtualMachineOperationCompleted;

        private System.Threading.SendOrPostCallback UnregisterVMOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetGuestInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback MountToolsInstallerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnmountToolsInstallerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpgradeTools_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquireMksTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquireTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetScreenResolutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DefragmentAllDisksOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSecondaryVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSecondaryVMEx_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback TurnOffFaultToleranceForVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakePrimaryVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback TerminateFaultTolerantVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DisableSecondaryVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableSecondaryVM_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDisplayTopologyOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartRecording_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopRecording_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartReplaying_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopReplaying_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PromoteDisks_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateScreenshot_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryChangedDiskAreasOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryUnownedFilesOperationCompleted;

        private System.Threading.SendOrPostCallback reloadVirtualMachineFromPath_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFaultToleranceCompatibilityOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFaultToleranceCompatibilityExOperationCompleted;

        private System.Threading.SendOrPostCallback InvokeFSR_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback TerminateVMOperationCompleted;

        private System.Threading.SendOrPostCallback IsNativeSnapshotCapableOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureQuorumFilePathPrefix_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveQuorumFilePathPrefixOperationCompleted;
        
        private System.Threading.SendOrPostCallback InjectOvfEnvironmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback WipeDisk_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShrinkDisk_TaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNMIOperationCompleted;

        private System.Threading.SendOrPostCallback PerformVsanUpgradePreflightCheckOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVsanUpgradeStatusOperationCompleted;

        private System.Threading.SendOrPostCallback PerformVsanUpgrade_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback CreateAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback AreAlarmActionsEnabledOperationCompleted;

        private System.Threading.SendOrPostCallback EnableAlarmActionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlarmStateOperationCompleted;

        private System.Threading.SendOrPostCallback AcknowledgeAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback SetAlarmStatusOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureEvcMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DisableEvcMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckConfigureEvcMode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAddHostEvc_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureEVC_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DisableEVC_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckConfigureEVC_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAddHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureDVPortgroup_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVPortgroupRollback_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableDvsSpecOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCompatibleHostForNewDvsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCompatibleHostForExistingDvsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsCompatibleHostSpecOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsFeatureCapabilityOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsByUuidOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsConfigTargetOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDvsCheckCompatibilityOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDvsOpaqueData_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDvsOpaqueDataEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FetchDvsOpaqueDataOperationCompleted;

        private System.Threading.SendOrPostCallback FetchDvsOpaqueDataExOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteDvsOpaqueCommand_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RectifyDvsOnHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerExportEntity_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerImportEntity_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerLookupDvPortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerQueryDvpgUplinkTeamOperationCompleted;

        private System.Threading.SendOrPostCallback DVSManagerQueryHostNetworkResourceOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVwirePortOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSCreateDVSOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSRemoveDVSOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSReconfigureOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSUpdatePortsOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSDeletePortsOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSGetPortStateOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSClonePortOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDvsConfigSpecOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSUpdateDVPortgroupsOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDVPortgroupOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDVPortgroupConfigSpecOperationCompleted;

        private System.Threading.SendOrPostCallback LoadDVPortOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDVPortOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSSetPortsOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSSetDVPortgroupsOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSSetDVSOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSSetDVSListOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSSetDvpgListOperationCompleted;

        private System.Threading.SendOrPostCallback HostDVSSetDvportListOperationCompleted;

        private System.Threading.SendOrPostCallback HostExecuteOpaqueCommandOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDVSLacpGroupConfig_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReadNextEventsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadPreviousEventsOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveArgumentDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback CreateCollectorForEventsOperationCompleted;

        private System.Threading.SendOrPostCallback LogUserEventOperationCompleted;

        private System.Threading.SendOrPostCallback QueryEventsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryEventsByIdOperationCompleted;

        private System.Threading.SendOrPostCallback PostEventOperationCompleted;

        private System.Threading.SendOrPostCallback QueryLastEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback JoinDomain_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback JoinDomainWithCAM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ImportCertificateForCAM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback LeaveCurrentDomain_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback EnableSmartCardAuthenticationOperationCompleted;

        private System.Threading.SendOrPostCallback InstallSmartCardTrustAnchorOperationCompleted;

        private System.Threading.SendOrPostCallback ReplaceSmartCardTrustAnchorsOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveSmartCardTrustAnchorOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveSmartCardTrustAnchorByFingerprintOperationCompleted;

        private System.Threading.SendOrPostCallback ListSmartCardTrustAnchorsOperationCompleted;

        private System.Threading.SendOrPostCallback DisableSmartCardAuthenticationOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureAutostartOperationCompleted;

        private System.Threading.SendOrPostCallback AutoStartPowerOnOperationCompleted;

        private System.Threading.SendOrPostCallback AutoStartPowerOffOperationCompleted;

        private System.Threading.SendOrPostCallback QueryBootDevicesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateBootDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureHostCache_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateCertificateSigningRequestOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateCertificateSigningRequestByDnOperationCompleted;

        private System.Threading.SendOrPostCallback InstallServerCertificateOperationCompleted;

        private System.Threading.SendOrPostCallback ReplaceCACertificatesAndCRLsOperationCompleted;

        private System.Threading.SendOrPostCallback NotifyAffectedServicesOperationCompleted;

        private System.Threading.SendOrPostCallback ListCACertificatesOperationCompleted;

        private System.Threading.SendOrPostCallback ListCACertificateRevocationListsOperationCompleted;

        private System.Threading.SendOrPostCallback EnableHyperThreadingOperationCompleted;

        private System.Threading.SendOrPostCallback DisableHyperThreadingOperationCompleted;

        private System.Threading.SendOrPostCallback SearchDatastore_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback SearchDatastoreSubFolders_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLocalSwapDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableDisksForVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVmfsDatastoreCreateOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateVmfsDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVmfsDatastoreExtendOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVmfsDatastoreExpandOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendVmfsDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback ExpandVmfsDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNasDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback CreateLocalDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVvolDatastoreInternalOperationCompleted;

        private System.Threading.SendOrPostCallback CreateVvolDatastoreInternalOperationCompleted;

        private System.Threading.SendOrPostCallback CreateVvolDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveDatastoreEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureDatastorePrincipalOperationCompleted;

        private System.Threading.SendOrPostCallback QueryUnresolvedVmfsVolumesOperationCompleted;

        private System.Threading.SendOrPostCallback ResignatureUnresolvedVmfsVolume_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback NotifyDatastoreOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVmFileAccessibilityOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDateTimeConfigOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableTimeZonesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDateTimeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDateTimeOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshDateTimeSystemOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailablePartitionOperationCompleted;

        private System.Threading.SendOrPostCallback SelectActivePartitionOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPartitionCreateOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPartitionCreateDescOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDiagnosticPartitionOperationCompleted;

        private System.Threading.SendOrPostCallback RenewLeaseOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseLeaseOperationCompleted;

        private System.Threading.SendOrPostCallback LeaseAllocateBlocksOperationCompleted;

        private System.Threading.SendOrPostCallback LeaseClearLazyZeroOperationCompleted;

        private System.Threading.SendOrPostCallback LeaseMapDiskRegionOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireLeaseOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireLeaseExtOperationCompleted;

        private System.Threading.SendOrPostCallback RenewAllLeasesOperationCompleted;

        private System.Threading.SendOrPostCallback EsxAgentHostManagerUpdateConfigOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerRegisterSecondaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerUnregisterSecondaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerMakePrimaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerGoLivePeerVMOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerTerminateFaultTolerantVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerDisableSecondaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerEnableSecondaryVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerStartSecondaryOnRemoteHost_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerUnregisterVMOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerSetLocalVMCompHealthOperationCompleted;

        private System.Threading.SendOrPostCallback FTManagerGetPeerVMCompHealthOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDefaultPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback EnableRulesetOperationCompleted;

        private System.Threading.SendOrPostCallback DisableRulesetOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRulesetOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshFirewallOperationCompleted;

        private System.Threading.SendOrPostCallback ResetFirmwareToFactoryDefaultsOperationCompleted;

        private System.Threading.SendOrPostCallback BackupFirmwareConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback QueryFirmwareConfigUploadURLOperationCompleted;

        private System.Threading.SendOrPostCallback RestoreFirmwareConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback SyncFirmwareConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshGraphicsManagerOperationCompleted;

        private System.Threading.SendOrPostCallback IsSharedGraphicsActiveOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshHealthStatusSystemOperationCompleted;

        private System.Threading.SendOrPostCallback ResetSystemHealthInfoOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveHostAccessControlEntriesOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeAccessModeOperationCompleted;

        private System.Threading.SendOrPostCallback QuerySystemUsersOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSystemUsersOperationCompleted;

        private System.Threading.SendOrPostCallback QueryLockdownExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLockdownExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeLockdownModeOperationCompleted;

        private System.Threading.SendOrPostCallback HostImageConfigGetAcceptanceOperationCompleted;

        private System.Threading.SendOrPostCallback HostImageConfigGetProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateHostImageAcceptanceLevelOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVnicStatusOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPnicStatusOperationCompleted;

        private System.Threading.SendOrPostCallback QueryBoundVnicsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCandidateNicsOperationCompleted;

        private System.Threading.SendOrPostCallback BindVnicOperationCompleted;

        private System.Threading.SendOrPostCallback UnbindVnicOperationCompleted;

        private System.Threading.SendOrPostCallback QueryMigrationDependenciesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryModulesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateModuleOptionStringOperationCompleted;

        private System.Threading.SendOrPostCallback QueryConfiguredModuleOptionStringOperationCompleted;

        private System.Threading.SendOrPostCallback CreateUserOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;

        private System.Threading.SendOrPostCallback CreateGroupOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveUserOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveGroupOperationCompleted;

        private System.Threading.SendOrPostCallback AssignUserToGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UnassignUserFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback LowLevelCreateVm_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVm_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVmExceptDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveVmRecoveryInfo_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveLastVmMigrationStatus_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback LLPMReconfigVM_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReloadDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback LowLevelConsolidateDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RelayoutSnapshots_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback LowLevelReserveFilesOperationCompleted;

        private System.Threading.SendOrPostCallback LowLevelDeleteFilesOperationCompleted;

        private System.Threading.SendOrPostCallback LowLevelExtractNvramContent_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureServiceConsoleReservationOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureVirtualMachineReservationOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveMessageBusProxyInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureMessageBusProxyOperationCompleted;

        private System.Threading.SendOrPostCallback UnconfigureMessageBusProxyOperationCompleted;

        private System.Threading.SendOrPostCallback StartMessageBusProxyOperationCompleted;

        private System.Threading.SendOrPostCallback StopMessageBusProxyOperationCompleted;

        private System.Threading.SendOrPostCallback ReloadMessageBusProxyOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateNetworkConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDnsConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpRouteConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateConsoleIpRouteConfigOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpRouteTableConfigOperationCompleted;

        private System.Threading.SendOrPostCallback AddVirtualSwitchOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveVirtualSwitchOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVirtualSwitchOperationCompleted;

        private System.Threading.SendOrPostCallback AddPortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback RemovePortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePortGroupOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePhysicalNicLinkSpeedOperationCompleted;

        private System.Threading.SendOrPostCallback QueryNetworkHintOperationCompleted;

        private System.Threading.SendOrPostCallback AddVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback AddServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RestartServiceConsoleVirtualNicOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshNetworkSystemOperationCompleted;

        private System.Threading.SendOrPostCallback InvokeHostNetworkTransactionCallOperationCompleted;

        private System.Threading.SendOrPostCallback CommitNetworkTransactionOperationCompleted;

        private System.Threading.SendOrPostCallback PerformHostOpaqueNetworkDataOperationOperationCompleted;

        private System.Threading.SendOrPostCallback CreateEntryOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateEntryOperationCompleted;

        private System.Threading.SendOrPostCallback QueryEntryOperationCompleted;

        private System.Threading.SendOrPostCallback CheckHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ScanHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ScanHostPatchV2_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback StageHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InstallHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InstallHostPatchV2_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UninstallHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostPatch_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePassthruConfigOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigurePowerPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServicePolicyOperationCompleted;

        private System.Threading.SendOrPostCallback StartServiceOperationCompleted;

        private System.Threading.SendOrPostCallback StopServiceOperationCompleted;

        private System.Threading.SendOrPostCallback RestartServiceOperationCompleted;

        private System.Threading.SendOrPostCallback UninstallServiceOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshServicesOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureSnmpAgentOperationCompleted;

        private System.Threading.SendOrPostCallback SendTestNotificationOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDiskPartitionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ComputeDiskPartitionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ComputeDiskPartitionInfoForResizeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDiskPartitionsOperationCompleted;

        private System.Threading.SendOrPostCallback FormatVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback MountVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountVmfsVolumeEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MountVmfsVolumeEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UnmapVmfsVolumeEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVmfsVolumeStateOperationCompleted;

        private System.Threading.SendOrPostCallback RescanVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback AttachVmfsExtentOperationCompleted;

        private System.Threading.SendOrPostCallback ExpandVmfsExtentOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeVmfsOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeVmLayoutOperationCompleted;

        private System.Threading.SendOrPostCallback QueryUnresolvedVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback ResolveMultipleUnresolvedVmfsVolumesOperationCompleted;

        private System.Threading.SendOrPostCallback ResolveMultipleUnresolvedVmfsVolumesEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountForceMountedVmfsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback RescanHbaOperationCompleted;

        private System.Threading.SendOrPostCallback RescanAllHbaOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSoftwareInternetScsiEnabledOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiDiscoveryPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiAuthenticationPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiDigestPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiAdvancedOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiIPPropertiesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiNameOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInternetScsiAliasOperationCompleted;

        private System.Threading.SendOrPostCallback AddInternetScsiSendTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveInternetScsiSendTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback AddInternetScsiStaticTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveInternetScsiStaticTargetsOperationCompleted;

        private System.Threading.SendOrPostCallback EnableMultipathPathOperationCompleted;

        private System.Threading.SendOrPostCallback DisableMultipathPathOperationCompleted;

        private System.Threading.SendOrPostCallback SetMultipathLunPolicyOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPathSelectionPolicyOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryStorageArrayTypePolicyOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateScsiLunDisplayNameOperationCompleted;

        private System.Threading.SendOrPostCallback DetachScsiLunOperationCompleted;

        private System.Threading.SendOrPostCallback DetachScsiLunEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteScsiLunStateOperationCompleted;

        private System.Threading.SendOrPostCallback AttachScsiLunOperationCompleted;

        private System.Threading.SendOrPostCallback AttachScsiLunEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RefreshStorageSystemOperationCompleted;

        private System.Threading.SendOrPostCallback DiscoverFcoeHbasOperationCompleted;

        private System.Threading.SendOrPostCallback MarkForRemovalOperationCompleted;

        private System.Threading.SendOrPostCallback FormatVffsOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendVffsOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyVffsOperationCompleted;

        private System.Threading.SendOrPostCallback MountVffsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountVffsVolumeOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVffsVolumeStateOperationCompleted;

        private System.Threading.SendOrPostCallback RescanVffsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAvailableSsdsOperationCompleted;

        private System.Threading.SendOrPostCallback SetNFSUserOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeNFSUserPasswordOperationCompleted;

        private System.Threading.SendOrPostCallback QueryNFSUserOperationCompleted;

        private System.Threading.SendOrPostCallback ClearNFSUserOperationCompleted;

        private System.Threading.SendOrPostCallback TurnDiskLocatorLedOn_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback TurnDiskLocatorLedOff_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsSsd_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsNonSsd_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsLocal_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsNonLocal_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryIoFilterProviderIdOperationCompleted;

        private System.Threading.SendOrPostCallback FetchIoFilterSharedSecretOperationCompleted;

        private System.Threading.SendOrPostCallback QueryProcessInfoOperationCompleted;

        private System.Threading.SendOrPostCallback RequestIdentityOperationCompleted;

        private System.Threading.SendOrPostCallback VerifyCredentialOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateReportOperationCompleted;

        private System.Threading.SendOrPostCallback ConfigureVFlashResourceEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback HostConfigureVFlashResourceOperationCompleted;

        private System.Threading.SendOrPostCallback HostRemoveVFlashResourceOperationCompleted;

        private System.Threading.SendOrPostCallback HostConfigVFlashCacheOperationCompleted;

        private System.Threading.SendOrPostCallback HostGetVFlashModuleDefaultConfigOperationCompleted;

        private System.Threading.SendOrPostCallback PrepareSourceOperationCompleted;

        private System.Threading.SendOrPostCallback PrepareSourceEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback PrepareDestinationOperationCompleted;

        private System.Threading.SendOrPostCallback PrepareDestinationEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateDestinationOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateSource_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateSourceEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CompleteSourceOperationCompleted;

        private System.Threading.SendOrPostCallback CompleteDestinationOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeDestination_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMemMirrorFlagOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateIpConfigOperationCompleted;

        private System.Threading.SendOrPostCallback SelectVnicOperationCompleted;

        private System.Threading.SendOrPostCallback DeselectVnicOperationCompleted;

        private System.Threading.SendOrPostCallback QueryNetConfigOperationCompleted;

        private System.Threading.SendOrPostCallback SelectVnicForNicTypeOperationCompleted;

        private System.Threading.SendOrPostCallback DeselectVnicForNicTypeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAccessOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveGrantedServicesOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAccessToServiceOperationCompleted;

        private System.Threading.SendOrPostCallback QueryCmmdsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPhysicalVsanDisksOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVsanObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryObjectsOnPhysicalVsanDiskOperationCompleted;

        private System.Threading.SendOrPostCallback AbdicateDomOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVsanStatisticsOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureDomObjectOperationCompleted;

        private System.Threading.SendOrPostCallback QuerySyncingVsanObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback RunVsanPhysicalDiskDiagnosticsOperationCompleted;

        private System.Threading.SendOrPostCallback GetVsanObjExtAttrsOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigurationSatisfiableOperationCompleted;

        private System.Threading.SendOrPostCallback CanProvisionObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVsanObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback UpgradeVsanObjectsOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVsanObjectUuidsByFilterOperationCompleted;

        private System.Threading.SendOrPostCallback CanDecommissionOperationCompleted;

        private System.Threading.SendOrPostCallback QueryDisksForVsanOperationCompleted;

        private System.Threading.SendOrPostCallback AddDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback InitializeDisks_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveDisk_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveDiskMapping_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UnmountDiskMapping_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVsan_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostStatusOperationCompleted;

        private System.Threading.SendOrPostCallback EvacuateVsanNode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RecommissionVsanNode_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback FetchVsanSharedSecretOperationCompleted;

        private System.Threading.SendOrPostCallback QueryLockRequirementsOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteCheckOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireLockOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseLockOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendLeaseOperationCompleted;

        private System.Threading.SendOrPostCallback TaskReadyOperationCompleted;

        private System.Threading.SendOrPostCallback SchedulerLocksExpiredOperationCompleted;

        private System.Threading.SendOrPostCallback LocksReleasedOperationCompleted;

        private System.Threading.SendOrPostCallback LocksExpiredOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireLockSLMOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendLockLeaseOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterWorkflowStepOperationCompleted;

        private System.Threading.SendOrPostCallback UnregisterStepOperationCompleted;

        private System.Threading.SendOrPostCallback DisableStepOperationCompleted;

        private System.Threading.SendOrPostCallback EnableStepOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterPrecheckOperationCompleted;

        private System.Threading.SendOrPostCallback RegisterLockHandlerOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteWorkflowOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteStepOperationCompleted;

        private System.Threading.SendOrPostCallback UndoStepOperationCompleted;

        private System.Threading.SendOrPostCallback FinalizeStepOperationCompleted;

        private System.Threading.SendOrPostCallback QueryOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCompliance_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryComplianceStatusOperationCompleted;

        private System.Threading.SendOrPostCallback ClearComplianceStatusOperationCompleted;

        private System.Threading.SendOrPostCallback QueryExpressionMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyProfileOperationCompleted;

        private System.Threading.SendOrPostCallback AssociateProfileOperationCompleted;

        private System.Threading.SendOrPostCallback DissociateProfileOperationCompleted;

        private System.Threading.SendOrPostCallback CheckProfileCompliance_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExportProfileOperationCompleted;

        private System.Threading.SendOrPostCallback CreateProfileOperationCompleted;

        private System.Threading.SendOrPostCallback QueryPolicyMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback FindAssociatedProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateClusterProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateReferenceHostOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateHostProfileOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateHostProfileOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteHostProfileOperationCompleted;

        private System.Threading.SendOrPostCallback ApplyHostConfig_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateConfigTaskListOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateHostProfileTaskList_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostProfileMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostProfileCategoryMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback QueryHostProfileComponentMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback QueryProfileStructureOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDefaultProfileOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAnswerFile_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateAnswerFileOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveAnswerFileOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveAnswerFileForProfileOperationCompleted;

        private System.Threading.SendOrPostCallback ExportAnswerFile_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAnswerFileStatus_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryAnswerFileStatusOperationCompleted;

        private System.Threading.SendOrPostCallback CheckHostComplianceOperationCompleted;

        private System.Threading.SendOrPostCallback HostdQueryExpressionMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback GetDefaultComplianceOperationCompleted;

        private System.Threading.SendOrPostCallback HostdCreateDefaultProfileOperationCompleted;

        private System.Threading.SendOrPostCallback HostdQueryPolicyMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback QueryProfileMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback HostdQueryProfileCategoryMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback HostdQueryProfileComponentMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback ProfileManagerInternalExecuteOperationCompleted;

        private System.Threading.SendOrPostCallback BookKeepOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveProfileDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTaskConfigSpecOperationCompleted;

        private System.Threading.SendOrPostCallback HostdGenerateHostProfileTaskList_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveProfileOperationCompleted;

        private System.Threading.SendOrPostCallback PrepareExportOperationCompleted;

        private System.Threading.SendOrPostCallback VpxdProfileManagerQueryUserInputPolicyOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback HostdQueryProfileStructureOperationCompleted;

        private System.Threading.SendOrPostCallback HostdApplyHostConfig_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryStateOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback ReconfigureScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback RunScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveEntityScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback CreateObjectScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveObjectScheduledTaskOperationCompleted;

        private System.Threading.SendOrPostCallback OpenInventoryViewFolderOperationCompleted;

        private System.Threading.SendOrPostCallback CloseInventoryViewFolderOperationCompleted;

        private System.Threading.SendOrPostCallback ModifyListViewOperationCompleted;

        private System.Threading.SendOrPostCallback ResetListViewOperationCompleted;

        private System.Threading.SendOrPostCallback ResetListViewFromViewOperationCompleted;

        private System.Threading.SendOrPostCallback DestroyViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateInventoryViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateContainerViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateListViewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateListViewFromViewOperationCompleted;

        private System.Threading.SendOrPostCallback StartBackupOperationCompleted;

        private System.Threading.SendOrPostCallback AbortBackupOperationCompleted;

        private System.Threading.SendOrPostCallback NotifySnapshotCompletionOperationCompleted;

        private System.Threading.SendOrPostCallback BackupProtocolEventOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveAllMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback ClearMetadataOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNamespaceOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteNamespaceOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteAllNamespacesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateNamespaceOperationCompleted;

        private System.Threading.SendOrPostCallback QueryNamespaceOperationCompleted;

        private System.Threading.SendOrPostCallback ListNamespacesOperationCompleted;

        private System.Threading.SendOrPostCallback SendEventToGuestOperationCompleted;

        private System.Threading.SendOrPostCallback FetchEventsFromGuestOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDataOperationCompleted;

        private System.Threading.SendOrPostCallback RetrieveDataOperationCompleted;

        private System.Threading.SendOrPostCallback PauseOperationCompleted;

        private System.Threading.SendOrPostCallback UnpauseOperationCompleted;

        private System.Threading.SendOrPostCallback PowerOnPaused_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RevertToSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveSnapshot_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback RenameSnapshotOperationCompleted;

        private System.Threading.SendOrPostCallback CreateLinkedClone_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback ExportSnapshotOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCompatibility_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVMCompatibility_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback QueryVMotionCompatibilityEx_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckMigrate_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckRelocate_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback CheckClone_TaskOperationCompleted;

        private System.Threading.SendOrPostCallback AddGuestAliasOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveGuestAliasOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveGuestAliasByCertOperationCompleted;

        private System.Threading.SendOrPostCallback ListGuestAliasesOperationCompleted;

        private System.Threading.SendOrPostCallback ListGuestMappedAliasesOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateCredentialsInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback AcquireCredentialsInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ReleaseCredentialsInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback MakeDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteFileInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback MoveDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback MoveFileInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTemporaryFileInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback CreateTemporaryDirectoryInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ListFilesInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeFileAttributesInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateFileTransferFromGuestOperationCompleted;

        private System.Threading.SendOrPostCallback InitiateFileTransferToGuestOperationCompleted;

        private System.Threading.SendOrPostCallback StartProgramInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ListProcessesInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback TerminateProcessInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ReadEnvironmentVariableInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback CreateRegistryKeyInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ListRegistryKeysInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteRegistryKeyInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback SetRegistryValueInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback ListRegistryValuesInGuestOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteRegistryValueInGuestOperationCompleted;

        private DestroyPropertyFilterCompletedEventHandler DestroyPropertyFilterCompletedHandler;

        private CreateFilterCompletedEventHandler CreateFilterCompletedHandler;

        private RetrievePropertiesCompletedEventHandler RetrievePropertiesCompletedHandler;

        private CheckForUpdatesCompletedEventHandler CheckForUpdatesCompletedHandler;

        private WaitForUpdatesCompletedEventHandler WaitForUpdatesCompletedHandler;

        private CancelWaitForUpdatesCompletedEventHandler CancelWaitForUpdatesCompletedHandler;

        private WaitForUpdatesExCompletedEventHandler WaitForUpdatesExCompletedHandler;

        private RetrievePropertiesExCompletedEventHandler RetrievePropertiesExCompletedHandler;

        private ContinueRetrievePropertiesExCompletedEventHandler ContinueRetrievePropertiesExCompletedHandler;

        private CancelRetrievePropertiesExCompletedEventHandler CancelRetrievePropertiesExCompletedHandler;

        private CreatePropertyCollectorCompletedEventHandler CreatePropertyCollectorCompletedHandler;

        private DestroyPropertyCollectorCompletedEventHandler DestroyPropertyCollectorCompletedHandler;

        private DynamicTypeMgrQueryTypeInfoCompletedEventHandler DynamicTypeMgrQueryTypeInfoCompletedHandler;

        private DynamicTypeMgrQueryMoInstancesCompletedEventHandler DynamicTypeMgrQueryMoInstancesCompletedHandler;

        private ExecuteSoapCompletedEventHandler ExecuteSoapCompletedHandler;

        private FetchSoapCompletedEventHandler FetchSoapCompletedHandler;

        private PrepareToUpgradeCompletedEventHandler PrepareToUpgradeCompletedHandler;

        private UpgradeCompletedEventHandler UpgradeCompletedHandler;

        private AddAuthorizationRoleCompletedEventHandler AddAuthorizationRoleCompletedHandler;

        private RemoveAuthorizationRoleCompletedEventHandler RemoveAuthorizationRoleCompletedHandler;

        private UpdateAuthorizationRoleCompletedEventHandler UpdateAuthorizationRoleCompletedHandler;

        private MergePermissionsCompletedEventHandler MergePermissionsCompletedHandler;

        private RetrieveRolePermissionsCompletedEventHandler RetrieveRolePermissionsCompletedHandler;

        private RetrieveEntityPermissionsCompletedEventHandler RetrieveEntityPermissionsCompletedHandler;

        private RetrieveAllPermissionsCompletedEventHandler RetrieveAllPermissionsCompletedHandler;

        private SetEntityPermissionsCompletedEventHandler SetEntityPermissionsCompletedHandler;

        private ResetEntityPermissionsCompletedEventHandler ResetEntityPermissionsCompletedHandler;

        private RemoveEntityPermissionCompletedEventHandler RemoveEntityPermissionCompletedHandler;

        private QueryDisabledMethodsCompletedEventHandler QueryDisabledMethodsCompletedHandler;

        private DisableMethodsCompletedEventHandler DisableMethodsCompletedHandler;

        private EnableMethodsCompletedEventHandler EnableMethodsCompletedHandler;

        private HasPrivilegeOnEntityCompletedEventHandler HasPrivilegeOnEntityCompletedHandler;

        private HasPrivilegeOnEntitiesCompletedEventHandler HasPrivilegeOnEntitiesCompletedHandler;

        private QueryPermissionsCompletedEventHandler QueryPermissionsCompletedHandler;

        private ConfigureDigest_TaskCompletedEventHandler ConfigureDigest_TaskCompletedHandler;

        private RecomputeDigest_TaskCompletedEventHandler RecomputeDigest_TaskCompletedHandler;

        private QueryDigestInfoCompletedEventHandler QueryDigestInfoCompletedHandler;

        private QueryDigestRuntimeStatusCompletedEventHandler QueryDigestRuntimeStatusCompletedHandler;

        private CertMgrRefreshCACertificatesAndCRLs_TaskCompletedEventHandler CertMgrRefreshCACertificatesAndCRLs_TaskCompletedHandler;

        private CertMgrRefreshCertificates_TaskCompletedEventHandler CertMgrRefreshCertificates_TaskCompletedHandler;

        private CertMgrRevokeCertificates_TaskCompletedEventHandler CertMgrRevokeCertificates_TaskCompletedHandler;

        private ReconfigureCluster_TaskCompletedEventHandler ReconfigureCluster_TaskCompletedHandler;

        private ApplyRecommendationCompletedEventHandler ApplyRecommendationCompletedHandler;

        private CancelRecommendationCompletedEventHandler CancelRecommendationCompletedHandler;

        private RecommendHostsForVmCompletedEventHandler RecommendHostsForVmCompletedHandler;

        private AddHost_TaskCompletedEventHandler AddHost_TaskCompletedHandler;

        private AddHostWithAdminDisabled_TaskCompletedEventHandler AddHostWithAdminDisabled_TaskCompletedHandler;
        
        private MoveInto_TaskCompletedEventHandler MoveInto_TaskCompletedHandler;
        
        private MoveHostInto_TaskCompletedEventHandler MoveHostInto_TaskCompletedHandler;

        private RefreshRecommendationCompletedEventHandler RefreshRecommendationCompletedHandler;

        private EvcManagerCompletedEventHandler EvcManagerCompletedHandler;

        private TransitionalEVCManagerCompletedEventHandler TransitionalEVCManagerCompletedHandler;

        private RetrieveDasAdvancedRuntimeInfoCompletedEventHandler RetrieveDasAdvancedRuntimeInfoCompletedHandler;

        private RetrieveDasDataCompletedEventHandler RetrieveDasDataCompletedHandler;

        private CheckDasAdmissionCompletedEventHandler CheckDasAdmissionCompletedHandler;

        private CheckReconfigureDasCompletedEventHandler CheckReconfigureDasCompletedHandler;

        private CheckReconfigureDasVmcpCompletedEventHandler CheckReconfigureDasVmcpCompletedHandler;

        private ClusterEnterMaintenanceModeCompletedEventHandler ClusterEnterMaintenanceModeCompletedHandler;

        private QueryFaultToleranceCompatibleHostCompletedEventHandler QueryFaultToleranceCompatibleHostCompletedHandler;

        private QueryFaultToleranceCompatibleDatastoreCompletedEventHandler QueryFaultToleranceCompatibleDatastoreCompletedHandler;

        private QueryFaultToleranceCompatibleHostsCompletedEventHandler QueryFaultToleranceCompatibleHostsCompletedHandler;

        private QueryFaultToleranceCompatibleDatastoresCompletedEventHandler QueryFaultToleranceCompatibleDatastoresCompletedHandler;

        private VerifyFaultToleranceConfigSpecCompletedEventHandler VerifyFaultToleranceConfigSpecCompletedHandler;

        private QueryCompatibilityForFaultToleranceCompletedEventHandler QueryCompatibilityForFaultToleranceCompletedHandler;

        private PlaceVmCompletedEventHandler PlaceVmCompletedHandler;

        private FindRulesForVmCompletedEventHandler FindRulesForVmCompletedHandler;

        private StampAllRulesWithUuid_TaskCompletedEventHandler StampAllRulesWithUuid_TaskCompletedHandler;

        private GetResourceUsageCompletedEventHandler GetResourceUsageCompletedHandler;

        private QueryDrmDumpHistory_TaskCompletedEventHandler QueryDrmDumpHistory_TaskCompletedHandler;

        private GenerateDrmBundle_TaskCompletedEventHandler GenerateDrmBundle_TaskCompletedHandler;

        private ReconfigureComputeResource_TaskCompletedEventHandler ReconfigureComputeResource_TaskCompletedHandler;
        
        private AddCustomFieldDefCompletedEventHandler AddCustomFieldDefCompletedHandler;
        
        private RemoveCustomFieldDefCompletedEventHandler RemoveCustomFieldDefCompletedHandler;
        
        private RenameCustomFieldDefCompletedEventHandler RenameCustomFieldDefCompletedHandler;
        
        private SetFieldCompletedEventHandler SetFieldCompletedHandler;
        
        private DoesCustomizationSpecExistCompletedEventHandler DoesCustomizationSpecExistCompletedHandler;
        
        private GetCustomizationSpecCompletedEventHandler GetCustomizationSpecCompletedHandler;
        
        private CreateCustomizationSpecCompletedEventHandler CreateCustomizationSpecCompletedHandler;
        
        private OverwriteCustomizationSpecCompletedEventHandler OverwriteCustomizationSpecCompletedHandler;
        
        private DeleteCustomizationSpecCompletedEventHandler DeleteCustomizationSpecCompletedHandler;
        
        private DuplicateCustomizationSpecCompletedEventHandler DuplicateCustomizationSpecCompletedHandler;
        
        private RenameCustomizationSpecCompletedEventHandler RenameCustomizationSpecCompletedHandler;
        
        private CustomizationSpecItemToXmlCompletedEventHandler CustomizationSpecItemToXmlCompletedHandler;
        
        private XmlToCustomizationSpecItemCompletedEventHandler XmlToCustomizationSpecItemCompletedHandler;
        
        private CheckCustomizationResourcesCompletedEventHandler CheckCustomizationResourcesCompletedHandler;

        private QueryConnectionInfoCompletedEventHandler QueryConnectionInfoCompletedHandler;

        private QueryConnectionInfoViaSpecCompletedEventHandler QueryConnectionInfoViaSpecCompletedHandler;

        private PowerOnMultiVM_TaskCompletedEventHandler PowerOnMultiVM_TaskCompletedHandler;

        private queryDatacenterConfigOptionDescriptorCompletedEventHandler queryDatacenterConfigOptionDescriptorCompletedHandler;

        private ReconfigureDatacenter_TaskCompletedEventHandler ReconfigureDatacenter_TaskCompletedHandler;
        
        private RefreshDatastoreCompletedEventHandler RefreshDatastoreCompletedHandler;
        
        private RefreshDatastoreStorageInfoCompletedEventHandler RefreshDatastoreStorageInfoCompletedHandler;
        
        private UpdateVirtualMachineFiles_TaskCompletedEventHandler UpdateVirtualMachineFiles_TaskCompletedHandler;
        
        private RenameDatastoreCompletedEventHandler RenameDatastoreCompletedHandler;
        
        private DestroyDatastoreCompletedEventHandler DestroyDatastoreCompletedHandler;
        
        private ReplaceEmbeddedFilePaths_TaskCompletedEventHandler ReplaceEmbeddedFilePaths_TaskCompletedHandler;

        private DatastoreEnterMaintenanceModeCompletedEventHandler DatastoreEnterMaintenanceModeCompletedHandler;

        private DatastoreExitMaintenanceMode_TaskCompletedEventHandler DatastoreExitMaintenanceMode_TaskCompletedHandler;

        private IsDatastoreNativeCloneCapableCompletedEventHandler IsDatastoreNativeCloneCapableCompletedHandler;
        
        private DatastoreCleanupLocks_TaskCompletedEventHandler DatastoreCleanupLocks_TaskCompletedHandler;
        
        private CreateDirectoryCompletedEventHandler CreateDirectoryCompletedHandler;
        
        private DeleteDirectoryCompletedEventHandler DeleteDirectoryCompletedHandler;
        
        private QueryDescriptionsCompletedEventHandler QueryDescriptionsCompletedHandler;
        
        private BrowseDiagnosticLogCompletedEventHandler BrowseDiagnosticLogCompletedHandler;
        
        private GenerateLogBundles_TaskCompletedEventHandler GenerateLogBundles_TaskCompletedHandler;

        private FetchDVPortKeysCompletedEventHandler FetchDVPortKeysCompletedHandler;
        
        private FetchDVPortsCompletedEventHandler FetchDVPortsCompletedHandler;

        private QueryUsedVlanIdInDvsCompletedEventHandler QueryUsedVlanIdInDvsCompletedHandler;
        
        private ReconfigureDvs_TaskCompletedEventHandler ReconfigureDvs_TaskCompletedHandler;

        private PerformDvsProductSpecOperation_TaskCompletedEventHandler PerformDvsProductSpecOperation_TaskCompletedHandler;

        private MergeDvs_TaskCompletedEventHandler MergeDvs_TaskCompletedHandler;

        private AddDVPortgroup_TaskCompletedEventHandler AddDVPortgroup_TaskCompletedHandler;

        private MoveDVPort_TaskCompletedEventHandler MoveDVPort_TaskCompletedHandler;

        private UpdateDvsCapabilityCompletedEventHandler UpdateDvsCapabilityCompletedHandler;

        private ReconfigureDVPort_TaskCompletedEventHandler ReconfigureDVPort_TaskCompletedHandler;
        
        private RefreshDVPortStateCompletedEventHandler RefreshDVPortStateCompletedHandler;
        
        private RectifyDvsHost_TaskCompletedEventHandler RectifyDvsHost_TaskCompletedHandler;
        
        private UpdateNetworkResourcePoolCompletedEventHandler UpdateNetworkResourcePoolCompletedHandler;
        
        private AddNetworkResourcePoolCompletedEventHandler AddNetworkResourcePoolCompletedHandler;
        
        private RemoveNetworkResourcePoolCompletedEventHandler RemoveNetworkResourcePoolCompletedHandler;
        
        private DvsReconfigureVmVnicNetworkResourcePool_TaskCompletedEventHandler DvsReconfigureVmVnicNetworkResourcePool_TaskCompletedHandler;
        
        private EnableNetworkResourceManagementCompletedEventHandler EnableNetworkResourceManagementCompletedHandler;
        
        private DVSRollback_TaskCompletedEventHandler DVSRollback_TaskCompletedHandler;
        
        private CreateDVPortgroup_TaskCompletedEventHandler CreateDVPortgroup_TaskCompletedHandler;
        
        private UpdateDVSHealthCheckConfig_TaskCompletedEventHandler UpdateDVSHealthCheckConfig_TaskCompletedHandler;

        private LookupDvPortGroupCompletedEventHandler LookupDvPortGroupCompletedHandler;

        private DrsConfigureWorkloadCharacterizationCompletedEventHandler DrsConfigureWorkloadCharacterizationCompletedHandler;

        private DrsQueryWorkloadCharacterizationCompletedEventHandler DrsQueryWorkloadCharacterizationCompletedHandler;

        private DrsConfigureCorrelationDetectorCompletedEventHandler DrsConfigureCorrelationDetectorCompletedHandler;

        private DrsQueryCorrelationResultCompletedEventHandler DrsQueryCorrelationResultCompletedHandler;

        private QueryConfigOptionDescriptorCompletedEventHandler QueryConfigOptionDescriptorCompletedHandler;
        
        private QueryConfigOptionCompletedEventHandler QueryConfigOptionCompletedHandler;
        
        private QueryConfigOptionExCompletedEventHandler QueryConfigOptionExCompletedHandler;
        
        private QueryConfigTargetCompletedEventHandler QueryConfigTargetCompletedHandler;
        
        private QueryTargetCapabilitiesCompletedEventHandler QueryTargetCapabilitiesCompletedHandler;
        
        private QueryProvisioningPolicyCompletedEventHandler QueryProvisioningPolicyCompletedHandler;
        
        private UpdateAgentVmInfoCompletedEventHandler UpdateAgentVmInfoCompletedHandler;
        
        private QueryAgentVmInfoCompletedEventHandler QueryAgentVmInfoCompletedHandler;
        
        private UpdateComputeResourceAgentInfoCompletedEventHandler UpdateComputeResourceAgentInfoCompletedHandler;
        
        private QueryComputeResourceAgentInfoCompletedEventHandler QueryComputeResourceAgentInfoCompletedHandler;
        
        private setCustomValueCompletedEventHandler setCustomValueCompletedHandler;
        
        private UnregisterExtensionCompletedEventHandler UnregisterExtensionCompletedHandler;
        
        private FindExtensionCompletedEventHandler FindExtensionCompletedHandler;
        
        private RegisterExtensionCompletedEventHandler RegisterExtensionCompletedHandler;
        
        private UpdateExtensionCompletedEventHandler UpdateExtensionCompletedHandler;
        
        private GetPublicKeyCompletedEventHandler GetPublicKeyCompletedHandler;

        private SetPublicKeyCompletedEventHandler SetPublicKeyCompletedHandler;

        private SetExtensionCertificateCompletedEventHandler SetExtensionCertificateCompletedHandler;

        private UpdateExtensionDataCompletedEventHandler UpdateExtensionDataCompletedHandler;
        
        private QueryExtensionDataCompletedEventHandler QueryExtensionDataCompletedHandler;
        
        private QueryExtensionDataKeysCompletedEventHandler QueryExtensionDataKeysCompletedHandler;
        
        private ClearExtensionDataCompletedEventHandler ClearExtensionDataCompletedHandler;
        
        private QueryExtensionDataUsageCompletedEventHandler QueryExtensionDataUsageCompletedHandler;
        
        private QueryManagedByCompletedEventHandler QueryManagedByCompletedHandler;
        
        private QueryExtensionIpAllocationUsageCompletedEventHandler QueryExtensionIpAllocationUsageCompletedHandler;
        
        private Move_TaskCompletedEventHandler Move_TaskCompletedHandler;
        
        private MoveDatastoreFile_TaskCompletedEventHandler MoveDatastoreFile_TaskCompletedHandler;
        
        private Copy_TaskCompletedEventHandler Copy_TaskCompletedHandler;
        
        private CopyDatastoreFile_TaskCompletedEventHandler CopyDatastoreFile_TaskCompletedHandler;
        
        private Delete_TaskCompletedEventHandler Delete_TaskCompletedHandler;
        
        private DeleteDatastoreFile_TaskCompletedEventHandler DeleteDatastoreFile_TaskCompletedHandler;
        
        private MakeDirectoryCompletedEventHandler MakeDirectoryCompletedHandler;
        
        private ChangeOwnerCompletedEventHandler ChangeOwnerCompletedHandler;
        
        private CreateFolderCompletedEventHandler CreateFolderCompletedHandler;
        
        private MoveIntoFolder_TaskCompletedEventHandler MoveIntoFolder_TaskCompletedHandler;
        
        private CreateVM_TaskCompletedEventHandler CreateVM_TaskCompletedHandler;
        
        private RegisterVM_TaskCompletedEventHandler RegisterVM_TaskCompletedHandler;
        
        private CreateClusterCompletedEventHandler CreateClusterCompletedHandler;
        
        private CreateClusterExCompletedEventHandler CreateClusterExCompletedHandler;
        
        private AddStandaloneHost_TaskCompletedEventHandler AddStandaloneHost_TaskCompletedHandler;
        
        private AddStandaloneHostWithAdminDisabled_TaskCompletedEventHandler AddStandaloneHostWithAdminDisabled_TaskCompletedHandler;
        
        private CreateDatacenterCompletedEventHandler CreateDatacenterCompletedHandler;
        
        private UnregisterAndDestroy_TaskCompletedEventHandler UnregisterAndDestroy_TaskCompletedHandler;
        
        private CreateDVS_TaskCompletedEventHandler CreateDVS_TaskCompletedHandler;

        private CreateStoragePodCompletedEventHandler CreateStoragePodCompletedHandler;

        private HbrEnableReplication_TaskCompletedEventHandler HbrEnableReplication_TaskCompletedHandler;

        private HbrDisableReplication_TaskCompletedEventHandler HbrDisableReplication_TaskCompletedHandler;

        private HbrReconfigureReplication_TaskCompletedEventHandler HbrReconfigureReplication_TaskCompletedHandler;

        private HbrRetrieveReplicationConfigCompletedEventHandler HbrRetrieveReplicationConfigCompletedHandler;

        private HbrPauseReplication_TaskCompletedEventHandler HbrPauseReplication_TaskCompletedHandler;

        private HbrResumeReplication_TaskCompletedEventHandler HbrResumeReplication_TaskCompletedHandler;

        private HbrFullSync_TaskCompletedEventHandler HbrFullSync_TaskCompletedHandler;

        private HbrCreateInstance_TaskCompletedEventHandler HbrCreateInstance_TaskCompletedHandler;

        private HbrStartOfflineInstance_TaskCompletedEventHandler HbrStartOfflineInstance_TaskCompletedHandler;

        private HbrStopOfflineInstanceCompletedEventHandler HbrStopOfflineInstanceCompletedHandler;

        private HbrQueryReplicationStateCompletedEventHandler HbrQueryReplicationStateCompletedHandler;

        private HbrQueryReplicationCapabilitiesCompletedEventHandler HbrQueryReplicationCapabilitiesCompletedHandler;

        private SetCollectorPageSizeCompletedEventHandler SetCollectorPageSizeCompletedHandler;

        private RewindCollectorCompletedEventHandler RewindCollectorCompletedHandler;

        private ResetCollectorCompletedEventHandler ResetCollectorCompletedHandler;

        private DestroyCollectorCompletedEventHandler DestroyCollectorCompletedHandler;
        
        private QueryTpmAttestationReportCompletedEventHandler QueryTpmAttestationReportCompletedHandler;
        
        private QueryHostConnectionInfoCompletedEventHandler QueryHostConnectionInfoCompletedHandler;
        
        private RetrieveInternalCapabilityCompletedEventHandler RetrieveInternalCapabilityCompletedHandler;
        
        private RetrieveInternalConfigManagerCompletedEventHandler RetrieveInternalConfigManagerCompletedHandler;
        
        private UpdateSystemResourcesCompletedEventHandler UpdateSystemResourcesCompletedHandler;
        
        private UpdateSystemSwapConfigurationCompletedEventHandler UpdateSystemSwapConfigurationCompletedHandler;
        
        private ReconnectHost_TaskCompletedEventHandler ReconnectHost_TaskCompletedHandler;
        
        private DisconnectHost_TaskCompletedEventHandler DisconnectHost_TaskCompletedHandler;
        
        private EnterMaintenanceMode_TaskCompletedEventHandler EnterMaintenanceMode_TaskCompletedHandler;
        
        private ExitMaintenanceMode_TaskCompletedEventHandler ExitMaintenanceMode_TaskCompletedHandler;
        
        private RebootHost_TaskCompletedEventHandler RebootHost_TaskCompletedHandler;
        
        private ShutdownHost_TaskCompletedEventHandler ShutdownHost_TaskCompletedHandler;
        
        private PowerDownHostToStandBy_TaskCompletedEventHandler PowerDownHostToStandBy_TaskCompletedHandler;
        
        private PowerUpHostFromStandBy_TaskCompletedEventHandler PowerUpHostFromStandBy_TaskCompletedHandler;
        
        private QueryMemoryOverheadCompletedEventHandler QueryMemoryOverheadCompletedHandler;
        
        private QueryMemoryOverheadExCompletedEventHandler QueryMemoryOverheadExCompletedHandler;
        
        private ReconfigureHostForDAS_TaskCompletedEventHandler ReconfigureHostForDAS_TaskCompletedHandler;
        
        private RetrievePatchManagerCompletedEventHandler RetrievePatchManagerCompletedHandler;
        
        private UpdateFlagsCompletedEventHandler UpdateFlagsCompletedHandler;
        
        private SendWakeOnLanPacketCompletedEventHandler SendWakeOnLanPacketCompletedHandler;
        
        private DisableAdminCompletedEventHandler DisableAdminCompletedHandler;
        
        private EnableAdminCompletedEventHandler EnableAdminCompletedHandler;
        
        private EnterLockdownModeCompletedEventHandler EnterLockdownModeCompletedHandler;
        
        private ExitLockdownModeCompletedEventHandler ExitLockdownModeCompletedHandler;
        
        private UpdateManagementServerIpCompletedEventHandler UpdateManagementServerIpCompletedHandler;
        
        private AcquireCimServicesTicketCompletedEventHandler AcquireCimServicesTicketCompletedHandler;

        private UpdateIpmiCompletedEventHandler UpdateIpmiCompletedHandler;

        private UpdateSslThumbprintInfoCompletedEventHandler UpdateSslThumbprintInfoCompletedHandler;

        private RetrieveHardwareUptimeCompletedEventHandler RetrieveHardwareUptimeCompletedHandler;

        private RetrieveDynamicTypeManagerCompletedEventHandler RetrieveDynamicTypeManagerCompletedHandler;

        private RetrieveManagedMethodExecuterCompletedEventHandler RetrieveManagedMethodExecuterCompletedHandler;
        
        private QueryMemoryOverheadEx2CompletedEventHandler QueryMemoryOverheadEx2CompletedHandler;

        private ApplyMockupFeatures_TaskCompletedEventHandler ApplyMockupFeatures_TaskCompletedHandler;
        
        private TestEvcMode_TaskCompletedEventHandler TestEvcMode_TaskCompletedHandler;

        private ApplyEvcMode_TaskCompletedEventHandler ApplyEvcMode_TaskCompletedHandler;

        private CheckCertificateTrustedCompletedEventHandler CheckCertificateTrustedCompletedHandler;

        private HttpNfcLeaseGetManifestCompletedEventHandler HttpNfcLeaseGetManifestCompletedHandler;

        private HttpNfcLeaseCompleteCompletedEventHandler HttpNfcLeaseCompleteCompletedHandler;
        
        private HttpNfcLeaseAbortCompletedEventHandler HttpNfcLeaseAbortCompletedHandler;
        
        private HttpNfcLeaseProgressCompletedEventHandler HttpNfcLeaseProgressCompletedHandler;
        
        private AddLibraryCompletedEventHandler AddLibraryCompletedHandler;
        
        private UpdateLibraryCompletedEventHandler UpdateLibraryCompletedHandler;
        
        private RemoveLibraryCompletedEventHandler RemoveLibraryCompletedHandler;
        
        private ImportLibraryMedia_TaskCompletedEventHandler ImportLibraryMedia_TaskCompletedHandler;
        
        private ExportMediaToLibrary_TaskCompletedEventHandler ExportMediaToLibrary_TaskCompletedHandler;
        
        private PublishMediaToLibrary_TaskCompletedEventHandler PublishMediaToLibrary_TaskCompletedHandler;
        
        private InternalQueryLatestVmStatsCompletedEventHandler InternalQueryLatestVmStatsCompletedHandler;

        private InstallIoFilter_TaskCompletedEventHandler InstallIoFilter_TaskCompletedHandler;

        private UninstallIoFilter_TaskCompletedEventHandler UninstallIoFilter_TaskCompletedHandler;

        private UpgradeIoFilter_TaskCompletedEventHandler UpgradeIoFilter_TaskCompletedHandler;

        private QueryIoFilterIssuesCompletedEventHandler QueryIoFilterIssuesCompletedHandler;

        private QueryIoFilterInfoCompletedEventHandler QueryIoFilterInfoCompletedHandler;

        private ResolveInstallationErrorsOnHost_TaskCompletedEventHandler ResolveInstallationErrorsOnHost_TaskCompletedHandler;

        private ResolveInstallationErrorsOnCluster_TaskCompletedEventHandler ResolveInstallationErrorsOnCluster_TaskCompletedHandler;

        private QueryDisksUsingFilterCompletedEventHandler QueryDisksUsingFilterCompletedHandler;

        private UpdateIoFilterPolicyCompletedEventHandler UpdateIoFilterPolicyCompletedHandler;

        private QueryIpPoolsCompletedEventHandler QueryIpPoolsCompletedHandler;

        private CreateIpPoolCompletedEventHandler CreateIpPoolCompletedHandler;

        private UpdateIpPoolCompletedEventHandler UpdateIpPoolCompletedHandler;

        private DestroyIpPoolCompletedEventHandler DestroyIpPoolCompletedHandler;

        private AllocateIpv4AddressCompletedEventHandler AllocateIpv4AddressCompletedHandler;

        private AllocateIpv6AddressCompletedEventHandler AllocateIpv6AddressCompletedHandler;

        private ReleaseIpAllocationCompletedEventHandler ReleaseIpAllocationCompletedHandler;

        private QueryIPAllocationsCompletedEventHandler QueryIPAllocationsCompletedHandler;

        private UpdateAssignedLicenseCompletedEventHandler UpdateAssignedLicenseCompletedHandler;
        
        private RemoveAssignedLicenseCompletedEventHandler RemoveAssignedLicenseCompletedHandler;
        
        private QueryAssignedLicensesCompletedEventHandler QueryAssignedLicensesCompletedHandler;
        
        private IsFeatureAvailableCompletedEventHandler IsFeatureAvailableCompletedHandler;
        
        private UpdateFeatureInUseCompletedEventHandler UpdateFeatureInUseCompletedHandler;
        
        private RegisterEntityCompletedEventHandler RegisterEntityCompletedHandler;
        
        private UnregisterEntityCompletedEventHandler UnregisterEntityCompletedHandler;
        
        private UpdateUsageCompletedEventHandler UpdateUsageCompletedHandler;
        
        private UploadLicenseFileCompletedEventHandler UploadLicenseFileCompletedHandler;
        
        private QueryAssignedLicensesExCompletedEventHandler QueryAssignedLicensesExCompletedHandler;
        
        private UpdateEntityCompletedEventHandler UpdateEntityCompletedHandler;
        
        private UpdateEntitiesPropertiesCompletedEventHandler UpdateEntitiesPropertiesCompletedHandler;
        
        private QueryEntityLicenseDataCompletedEventHandler QueryEntityLicenseDataCompletedHandler;
        
        private QueryAssociatedLicenseDataCompletedEventHandler QueryAssociatedLicenseDataCompletedHandler;
        
        private UpdateAssociatedLicenseDataCompletedEventHandler UpdateAssociatedLicenseDataCompletedHandler;
        
        private ApplyAssociatedLicenseDataCompletedEventHandler ApplyAssociatedLicenseDataCompletedHandler;
        
        private QuerySupportedFeaturesCompletedEventHandler QuerySupportedFeaturesCompletedHandler;
        
        private QueryLicenseSourceAvailabilityCompletedEventHandler QueryLicenseSourceAvailabilityCompletedHandler;
        
        private QueryLicenseUsageCompletedEventHandler QueryLicenseUsageCompletedHandler;
        
        private SetLicenseEditionCompletedEventHandler SetLicenseEditionCompletedHandler;
        
        private CheckLicenseFeatureCompletedEventHandler CheckLicenseFeatureCompletedHandler;
        
        private EnableFeatureCompletedEventHandler EnableFeatureCompletedHandler;
        
        private DisableFeatureCompletedEventHandler DisableFeatureCompletedHandler;
        
        private ConfigureLicenseSourceCompletedEventHandler ConfigureLicenseSourceCompletedHandler;
        
        private UpdateLicenseCompletedEventHandler UpdateLicenseCompletedHandler;
        
        private AddLicenseCompletedEventHandler AddLicenseCompletedHandler;
        
        private RemoveLicenseCompletedEventHandler RemoveLicenseCompletedHandler;
        
        private DecodeLicenseCompletedEventHandler DecodeLicenseCompletedHandler;
        
        private UpdateLicenseLabelCompletedEventHandler UpdateLicenseLabelCompletedHandler;
        
        private RemoveLicenseLabelCompletedEventHandler RemoveLicenseLabelCompletedHandler;
        
        private QueryLicenseDataManagerCompletedEventHandler QueryLicenseDataManagerCompletedHandler;
        
        private ActivateRemoteHardEnforcementCompletedEventHandler ActivateRemoteHardEnforcementCompletedHandler;
        
        private ReloadCompletedEventHandler ReloadCompletedHandler;

        private Rename_TaskCompletedEventHandler Rename_TaskCompletedHandler;
        
        private Destroy_TaskCompletedEventHandler Destroy_TaskCompletedHandler;
        
        private AddTagCompletedEventHandler AddTagCompletedHandler;
        
        private RemoveTagCompletedEventHandler RemoveTagCompletedHandler;
        
        private DestroyNetworkCompletedEventHandler DestroyNetworkCompletedHandler;
        
        private FetchRelocatedMACAddressCompletedEventHandler FetchRelocatedMACAddressCompletedHandler;

        private CheckIfMACAddressInUseCompletedEventHandler CheckIfMACAddressInUseCompletedHandler;

        private ReclaimMACCompletedEventHandler ReclaimMACCompletedHandler;

        private NfcRandomAccessOpenDiskCompletedEventHandler NfcRandomAccessOpenDiskCompletedHandler;

        private NfcRandomAccessOpenReadonlyCompletedEventHandler NfcRandomAccessOpenReadonlyCompletedHandler;

        private NfcGetVmFilesCompletedEventHandler NfcGetVmFilesCompletedHandler;

        private NfcPutVmFilesCompletedEventHandler NfcPutVmFilesCompletedHandler;

        private NfcFileManagementCompletedEventHandler NfcFileManagementCompletedHandler;

        private NfcSystemManagementCompletedEventHandler NfcSystemManagementCompletedHandler;

        private LookupVmOverheadMemoryCompletedEventHandler LookupVmOverheadMemoryCompletedHandler;
        
        private DownloadScriptCompletedEventHandler DownloadScriptCompletedHandler;
        
        private DownloadHostConfigCompletedEventHandler DownloadHostConfigCompletedHandler;
        
        private DownloadVMXConfigCompletedEventHandler DownloadVMXConfigCompletedHandler;
        
        private AnnotateOstCompletedEventHandler AnnotateOstCompletedHandler;
        
        private ValidateInstantiationOstCompletedEventHandler ValidateInstantiationOstCompletedHandler;
        
        private RegisterEntitiesCompletedEventHandler RegisterEntitiesCompletedHandler;
        
        private UnregisterEntitiesCompletedEventHandler UnregisterEntitiesCompletedHandler;
        
        private CloneEntitiesCompletedEventHandler CloneEntitiesCompletedHandler;
        
        private PopulateEntityOstCompletedEventHandler PopulateEntityOstCompletedHandler;
        
        private RetrievePublicOvfEnvironmentSectionsCompletedEventHandler RetrievePublicOvfEnvironmentSectionsCompletedHandler;
        
        private NotifyPowerOnCompletedEventHandler NotifyPowerOnCompletedHandler;

        private ValidateHostCompletedEventHandler ValidateHostCompletedHandler;
        
        private ParseDescriptorCompletedEventHandler ParseDescriptorCompletedHandler;

        private CreateImportSpecCompletedEventHandler CreateImportSpecCompletedHandler;

        private CreateDescriptorCompletedEventHandler CreateDescriptorCompletedHandler;

        private ParseDescriptorAtUrl_TaskCompletedEventHandler ParseDescriptorAtUrl_TaskCompletedHandler;

        private ImportOvfAtUrl_TaskCompletedEventHandler ImportOvfAtUrl_TaskCompletedHandler;

        private ExportOvfToUrl_TaskCompletedEventHandler ExportOvfToUrl_TaskCompletedHandler;

        private QueryPerfProviderSummaryCompletedEventHandler QueryPerfProviderSummaryCompletedHandler;

        private QueryAvailablePerfMetricCompletedEventHandler QueryAvailablePerfMetricCompletedHandler;

        private QueryPerfCounterCompletedEventHandler QueryPerfCounterCompletedHandler;

        private QueryPerfCounterByLevelCompletedEventHandler QueryPerfCounterByLevelCompletedHandler;

        private QueryPerfCompletedEventHandler QueryPerfCompletedHandler;

        private QueryPerfCompositeCompletedEventHandler QueryPerfCompositeCompletedHandler;

        private SummarizeStatsCompletedEventHandler SummarizeStatsCompletedHandler;

        private CreatePerfIntervalCompletedEventHandler CreatePerfIntervalCompletedHandler;

        private RemovePerfIntervalCompletedEventHandler RemovePerfIntervalCompletedHandler;

        private UpdatePerfIntervalCompletedEventHandler UpdatePerfIntervalCompletedHandler;

        private UpdateCounterLevelMappingCompletedEventHandler UpdateCounterLevelMappingCompletedHandler;

        private ResetCounterLevelMappingCompletedEventHandler ResetCounterLevelMappingCompletedHandler;

        private QueryPerfCounterIntCompletedEventHandler QueryPerfCounterIntCompletedHandler;

        private PerfEnableStatCompletedEventHandler PerfEnableStatCompletedHandler;

        private PerfDisableStatCompletedEventHandler PerfDisableStatCompletedHandler;

        private AddEndpointCompletedEventHandler AddEndpointCompletedHandler;

        private RemoveEndpointCompletedEventHandler RemoveEndpointCompletedHandler;

        private EstimateDatabaseSizeCompletedEventHandler EstimateDatabaseSizeCompletedHandler;

        private UpdateConfigCompletedEventHandler UpdateConfigCompletedHandler;
        
        private MoveIntoResourcePoolCompletedEventHandler MoveIntoResourcePoolCompletedHandler;
        
        private UpdateChildResourceConfigurationCompletedEventHandler UpdateChildResourceConfigurationCompletedHandler;
        
        private CreateResourcePoolCompletedEventHandler CreateResourcePoolCompletedHandler;
        
        private DestroyChildrenCompletedEventHandler DestroyChildrenCompletedHandler;
        
        private CreateVAppCompletedEventHandler CreateVAppCompletedHandler;
        
        private CreateChildVM_TaskCompletedEventHandler CreateChildVM_TaskCompletedHandler;
        
        private RegisterChildVM_TaskCompletedEventHandler RegisterChildVM_TaskCompletedHandler;
        
        private ImportVAppCompletedEventHandler ImportVAppCompletedHandler;

        private QueryResourceConfigOptionCompletedEventHandler QueryResourceConfigOptionCompletedHandler;

        private RefreshRuntimeCompletedEventHandler RefreshRuntimeCompletedHandler;
        
        private FindByUuidCompletedEventHandler FindByUuidCompletedHandler;
        
        private FindByDatastorePathCompletedEventHandler FindByDatastorePathCompletedHandler;
        
        private FindByDnsNameCompletedEventHandler FindByDnsNameCompletedHandler;
        
        private FindByIpCompletedEventHandler FindByIpCompletedHandler;
        
        private FindByInventoryPathCompletedEventHandler FindByInventoryPathCompletedHandler;
        
        private FindChildCompletedEventHandler FindChildCompletedHandler;
        
        private FindAllByUuidCompletedEventHandler FindAllByUuidCompletedHandler;
        
        private FindAllByDnsNameCompletedEventHandler FindAllByDnsNameCompletedHandler;
        
        private FindAllByIpCompletedEventHandler FindAllByIpCompletedHandler;

        private QueryServiceEndpointListCompletedEventHandler QueryServiceEndpointListCompletedHandler;

        private RegisterServiceCompletedEventHandler RegisterServiceCompletedHandler;

        private UnregisterServiceCompletedEventHandler UnregisterServiceCompletedHandler;

        private CurrentTimeCompletedEventHandler CurrentTimeCompletedHandler;
        
        private RetrieveServiceContentCompletedEventHandler RetrieveServiceContentCompletedHandler;
        
        private RetrieveInternalContentCompletedEventHandler RetrieveInternalContentCompletedHandler;
        
        private ValidateMigrationCompletedEventHandler ValidateMigrationCompletedHandler;
        
        private QueryVMotionCompatibilityCompletedEventHandler QueryVMotionCompatibilityCompletedHandler;
        
        private RetrieveProductComponentsCompletedEventHandler RetrieveProductComponentsCompletedHandler;

        private QueryServiceListCompletedEventHandler QueryServiceListCompletedHandler;

        private UpdateServiceMessageCompletedEventHandler UpdateServiceMessageCompletedHandler;

        private LoginByTokenCompletedEventHandler LoginByTokenCompletedHandler;

        private LoginCompletedEventHandler LoginCompletedHandler;

        private LoginBySSPICompletedEventHandler LoginBySSPICompletedHandler;

        private LoginBySSLThumbprintCompletedEventHandler LoginBySSLThumbprintCompletedHandler;

        private LoginBySessionTicketCompletedEventHandler LoginBySessionTicketCompletedHandler;

        private AcquireSessionTicketCompletedEventHandler AcquireSessionTicketCompletedHandler;

        private LogoutCompletedEventHandler LogoutCompletedHandler;

        private AcquireLocalTicketCompletedEventHandler AcquireLocalTicketCompletedHandler;

        private AcquireGenericServiceTicketCompletedEventHandler AcquireGenericServiceTicketCompletedHandler;

        private TerminateSessionCompletedEventHandler TerminateSessionCompletedHandler;
        
        private SetLocaleCompletedEventHandler SetLocaleCompletedHandler;
        
        private LoginExtensionBySubjectNameCompletedEventHandler LoginExtensionBySubjectNameCompletedHandler;
        
        private LoginExtensionByCertificateCompletedEventHandler LoginExtensionByCertificateCompletedHandler;
        
        private ImpersonateUserCompletedEventHandler ImpersonateUserCompletedHandler;
        
        private SessionIsActiveCompletedEventHandler SessionIsActiveCompletedHandler;
        
        private AcquireCloneTicketCompletedEventHandler AcquireCloneTicketCompletedHandler;
        
        private CloneSessionCompletedEventHandler CloneSessionCompletedHandler;
        
        private ExecuteSimpleCommandCompletedEventHandler ExecuteSimpleCommandCompletedHandler;

        private ConfigureDatastoreIORM_TaskCompletedEventHandler ConfigureDatastoreIORM_TaskCompletedHandler;

        private ConfigureDatastoreIORMOnHostCompletedEventHandler ConfigureDatastoreIORMOnHostCompletedHandler;

        private QueryIORMConfigOptionCompletedEventHandler QueryIORMConfigOptionCompletedHandler;

        private GetStorageIORMDeviceModelCompletedEventHandler GetStorageIORMDeviceModelCompletedHandler;

        private QueryDatastorePerformanceSummaryCompletedEventHandler QueryDatastorePerformanceSummaryCompletedHandler;

        private ApplyStorageDrsRecommendationToPod_TaskCompletedEventHandler ApplyStorageDrsRecommendationToPod_TaskCompletedHandler;

        private ApplyStorageDrsRecommendation_TaskCompletedEventHandler ApplyStorageDrsRecommendation_TaskCompletedHandler;

        private CancelStorageDrsRecommendationCompletedEventHandler CancelStorageDrsRecommendationCompletedHandler;

        private RefreshStorageDrsRecommendationCompletedEventHandler RefreshStorageDrsRecommendationCompletedHandler;

        private ConfigureStorageDrsForPod_TaskCompletedEventHandler ConfigureStorageDrsForPod_TaskCompletedHandler;

        private RecommendDatastoresCompletedEventHandler RecommendDatastoresCompletedHandler;

        private RankForPlacementCompletedEventHandler RankForPlacementCompletedHandler;

        private QueryStorageStatisticsByProfileCompletedEventHandler QueryStorageStatisticsByProfileCompletedHandler;

        private CancelTaskCompletedEventHandler CancelTaskCompletedHandler;

        private UpdateProgressCompletedEventHandler UpdateProgressCompletedHandler;

        private SetTaskStateCompletedEventHandler SetTaskStateCompletedHandler;

        private SetTaskDescriptionCompletedEventHandler SetTaskDescriptionCompletedHandler;

        private ReadNextTasksCompletedEventHandler ReadNextTasksCompletedHandler;

        private ReadPreviousTasksCompletedEventHandler ReadPreviousTasksCompletedHandler;

        private CreateCollectorForTasksCompletedEventHandler CreateCollectorForTasksCompletedHandler;

        private CreateTaskCompletedEventHandler CreateTaskCompletedHandler;

        private CreateTaskWithEntityNameCompletedEventHandler CreateTaskWithEntityNameCompletedHandler;

        private CheckGroupMembershipCompletedEventHandler CheckGroupMembershipCompletedHandler;
        
        private RetrieveUserGroupsCompletedEventHandler RetrieveUserGroupsCompletedHandler;
        
        private CreateVRPCompletedEventHandler CreateVRPCompletedHandler;
        
        private UpdateVRPCompletedEventHandler UpdateVRPCompletedHandler;
        
        private DeleteVRPCompletedEventHandler DeleteVRPCompletedHandler;
        
        private DeployVMCompletedEventHandler DeployVMCompletedHandler;
        
        private UndeployVMCompletedEventHandler UndeployVMCompletedHandler;
        
        private SetManagedByVDCCompletedEventHandler SetManagedByVDCCompletedHandler;
        
        private GetAllVRPIdsCompletedEventHandler GetAllVRPIdsCompletedHandler;
        
        private GetRPSettingsCompletedEventHandler GetRPSettingsCompletedHandler;
        
        private GetVRPSettingsCompletedEventHandler GetVRPSettingsCompletedHandler;
        
        private GetVRPUsageCompletedEventHandler GetVRPUsageCompletedHandler;
        
        private GetVRPofVMCompletedEventHandler GetVRPofVMCompletedHandler;
        
        private GetChildRPforHubCompletedEventHandler GetChildRPforHubCompletedHandler;
        
        private UpdateVasaProviderStateCompletedEventHandler UpdateVasaProviderStateCompletedHandler;

        private createVvolDatastoreOnHosts_TaskCompletedEventHandler createVvolDatastoreOnHosts_TaskCompletedHandler;

        private RemoveVVolDatastore_TaskCompletedEventHandler RemoveVVolDatastore_TaskCompletedHandler;
        
        private UpdateVasaClientContextCompletedEventHandler UpdateVasaClientContextCompletedHandler;
        
        private UpdateVAppConfigCompletedEventHandler UpdateVAppConfigCompletedHandler;
        
        private UpdateLinkedChildrenCompletedEventHandler UpdateLinkedChildrenCompletedHandler;
        
        private CloneVApp_TaskCompletedEventHandler CloneVApp_TaskCompletedHandler;
        
        private ExportVAppCompletedEventHandler ExportVAppCompletedHandler;
        
        private PowerOnVApp_TaskCompletedEventHandler PowerOnVApp_TaskCompletedHandler;
        
        private PowerOffVApp_TaskCompletedEventHandler PowerOffVApp_TaskCompletedHandler;
        
        private SuspendVApp_TaskCompletedEventHandler SuspendVApp_TaskCompletedHandler;
        
        private unregisterVApp_TaskCompletedEventHandler unregisterVApp_TaskCompletedHandler;
        
        private CreateVirtualDisk_TaskCompletedEventHandler CreateVirtualDisk_TaskCompletedHandler;
        
        private DeleteVirtualDisk_TaskCompletedEventHandler DeleteVirtualDisk_TaskCompletedHandler;
        
        private QueryVirtualDiskInfo_TaskCompletedEventHandler QueryVirtualDiskInfo_TaskCompletedHandler;

        private MoveVirtualDisk_TaskCompletedEventHandler MoveVirtualDisk_TaskCompletedHandler;

        private CopyVirtualDisk_TaskCompletedEventHandler CopyVirtualDisk_TaskCompletedHandler;

        private ExtendVirtualDisk_TaskCompletedEventHandler ExtendVirtualDisk_TaskCompletedHandler;

        private QueryVirtualDiskFragmentationCompletedEventHandler QueryVirtualDiskFragmentationCompletedHandler;

        private DefragmentVirtualDisk_TaskCompletedEventHandler DefragmentVirtualDisk_TaskCompletedHandler;

        private ShrinkVirtualDisk_TaskCompletedEventHandler ShrinkVirtualDisk_TaskCompletedHandler;

        private InflateVirtualDisk_TaskCompletedEventHandler InflateVirtualDisk_TaskCompletedHandler;

        private EagerZeroVirtualDisk_TaskCompletedEventHandler EagerZeroVirtualDisk_TaskCompletedHandler;

        private ZeroFillVirtualDisk_TaskCompletedEventHandler ZeroFillVirtualDisk_TaskCompletedHandler;

        private OptimizeEagerZeroVirtualDisk_TaskCompletedEventHandler OptimizeEagerZeroVirtualDisk_TaskCompletedHandler;

        private SetVirtualDiskUuidCompletedEventHandler SetVirtualDiskUuidCompletedHandler;

        private QueryVirtualDiskUuidCompletedEventHandler QueryVirtualDiskUuidCompletedHandler;

        private QueryVirtualDiskGeometryCompletedEventHandler QueryVirtualDiskGeometryCompletedHandler;

        private ReparentDisks_TaskCompletedEventHandler ReparentDisks_TaskCompletedHandler;

        private CreateChildDisk_TaskCompletedEventHandler CreateChildDisk_TaskCompletedHandler;

        private RevertToChildDisk_TaskCompletedEventHandler RevertToChildDisk_TaskCompletedHandler;

        private ConsolidateDisks_TaskCompletedEventHandler ConsolidateDisks_TaskCompletedHandler;

        private ImportUnmanagedSnapshotCompletedEventHandler ImportUnmanagedSnapshotCompletedHandler;

        private RefreshStorageInfoCompletedEventHandler RefreshStorageInfoCompletedHandler;

        private RetrieveBackupAgentCompletedEventHandler RetrieveBackupAgentCompletedHandler;

        private CreateSnapshot_TaskCompletedEventHandler CreateSnapshot_TaskCompletedHandler;

        private RevertToCurrentSnapshot_TaskCompletedEventHandler RevertToCurrentSnapshot_TaskCompletedHandler;

        private RemoveAllSnapshots_TaskCompletedEventHandler RemoveAllSnapshots_TaskCompletedHandler;

        private ConsolidateVMDisks_TaskCompletedEventHandler ConsolidateVMDisks_TaskCompletedHandler;

        private EstimateStorageForConsolidateSnapshots_TaskCompletedEventHandler EstimateStorageForConsolidateSnapshots_TaskCompletedHandler;

        private ReconfigVM_TaskCompletedEventHandler ReconfigVM_TaskCompletedHandler;

        private UpgradeVM_TaskCompletedEventHandler UpgradeVM_TaskCompletedHandler;

        private ExtractOvfEnvironmentCompletedEventHandler ExtractOvfEnvironmentCompletedHandler;

        private PowerOnVM_TaskCompletedEventHandler PowerOnVM_TaskCompletedHandler;

        private PowerOffVM_TaskCompletedEventHandler PowerOffVM_TaskCompletedHandler;

        private SuspendVM_TaskCompletedEventHandler SuspendVM_TaskCompletedHandler;

        private ResetVM_TaskCompletedEventHandler ResetVM_TaskCompletedHandler;

        private ShutdownGuestCompletedEventHandler ShutdownGuestCompletedHandler;

        private RebootGuestCompletedEventHandler RebootGuestCompletedHandler;

        private StandbyGuestCompletedEventHandler StandbyGuestCompletedHandler;

        private AnswerVMCompletedEventHandler AnswerVMCompletedHandler;

        private CustomizeVM_TaskCompletedEventHandler CustomizeVM_TaskCompletedHandler;

        private CheckCustomizationSpecCompletedEventHandler CheckCustomizationSpecCompletedHandler;

        private MigrateVM_TaskCompletedEventHandler MigrateVM_TaskCompletedHandler;

        private RelocateVM_TaskCompletedEventHandler RelocateVM_TaskCompletedHandler;

        private CloneVM_TaskCompletedEventHandler CloneVM_TaskCompletedHandler;

        private CreateForkChild_TaskCompletedEventHandler CreateForkChild_TaskCompletedHandler;

        private EnableForkParent_TaskCompletedEventHandler EnableForkParent_TaskCompletedHandler;

        private DisableForkParent_TaskCompletedEventHandler DisableForkParent_TaskCompletedHandler;

        private RetrieveForkChildren_TaskCompletedEventHandler RetrieveForkChildren_TaskCompletedHandler;

        private RetrieveForkParent_TaskCompletedEventHandler RetrieveForkParent_TaskCompletedHandler;

        private ExportVmCompletedEventHandler ExportVmCompletedHandler;

        private MarkAsTemplateCompletedEventHandler MarkAsTemplateCompletedHandler;

        private MarkAsVirtualMachineCompletedEventHandler MarkAsVirtualMachineCompletedHandler;

        private UnregisterVMCompletedEventHandler UnregisterVMCompletedHandler;
        
        private ResetGuestInformationCompletedEventHandler ResetGuestInformationCompletedHandler;
        
        private MountToolsInstallerCompletedEventHandler MountToolsInstallerCompletedHandler;
        
        private UnmountToolsInstallerCompletedEventHandler UnmountToolsInstallerCompletedHandler;
        
        private UpgradeTools_TaskCompletedEventHandler UpgradeTools_TaskCompletedHandler;
        
        private AcquireMksTicketCompletedEventHandler AcquireMksTicketCompletedHandler;
        
        private AcquireTicketCompletedEventHandler AcquireTicketCompletedHandler;
        
        private SetScreenResolutionCompletedEventHandler SetScreenResolutionCompletedHandler;
        
        private DefragmentAllDisksCompletedEventHandler DefragmentAllDisksCompletedHandler;
        
        private CreateSecondaryVM_TaskCompletedEventHandler CreateSecondaryVM_TaskCompletedHandler;
        
        private CreateSecondaryVMEx_TaskCompletedEventHandler CreateSecondaryVMEx_TaskCompletedHandler;
        
        private TurnOffFaultToleranceForVM_TaskCompletedEventHandler TurnOffFaultToleranceForVM_TaskCompletedHandler;
        
        private MakePrimaryVM_TaskCompletedEventHandler MakePrimaryVM_TaskCompletedHandler;
        
        private TerminateFaultTolerantVM_TaskCompletedEventHandler TerminateFaultTolerantVM_TaskCompletedHandler;
        
        private DisableSecondaryVM_TaskCompletedEventHandler DisableSecondaryVM_TaskCompletedHandler;
        
        private EnableSecondaryVM_TaskCompletedEventHandler EnableSecondaryVM_TaskCompletedHandler;
        
        private SetDisplayTopologyCompletedEventHandler SetDisplayTopologyCompletedHandler;
        
        private StartRecording_TaskCompletedEventHandler StartRecording_TaskCompletedHandler;
        
        private StopRecording_TaskCompletedEventHandler StopRecording_TaskCompletedHandler;
        
        private StartReplaying_TaskCompletedEventHandler StartReplaying_TaskCompletedHandler;
        
        private StopReplaying_TaskCompletedEventHandler StopReplaying_TaskCompletedHandler;
        
        private PromoteDisks_TaskCompletedEventHandler PromoteDisks_TaskCompletedHandler;
        
        private CreateScreenshot_TaskCompletedEventHandler CreateScreenshot_TaskCompletedHandler;
        
        private QueryChangedDiskAreasCompletedEventHandler QueryChangedDiskAreasCompletedHandler;
        
        private QueryUnownedFilesCompletedEventHandler QueryUnownedFilesCompletedHandler;

        private reloadVirtualMachineFromPath_TaskCompletedEventHandler reloadVirtualMachineFromPath_TaskCompletedHandler;

        private QueryFaultToleranceCompatibilityCompletedEventHandler QueryFaultToleranceCompatibilityCompletedHandler;

        private QueryFaultToleranceCompatibilityExCompletedEventHandler QueryFaultToleranceCompatibilityExCompletedHandler;

        private InvokeFSR_TaskCompletedEventHandler InvokeFSR_TaskCompletedHandler;

        private TerminateVMCompletedEventHandler TerminateVMCompletedHandler;

        private IsNativeSnapshotCapableCompletedEventHandler IsNativeSnapshotCapableCompletedHandler;

        private ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler ConfigureQuorumFilePathPrefix_TaskCompletedHandler;

        private RetrieveQuorumFilePathPrefixCompletedEventHandler RetrieveQuorumFilePathPrefixCompletedHandler;
        
        private InjectOvfEnvironmentCompletedEventHandler InjectOvfEnvironmentCompletedHandler;
        
        private WipeDisk_TaskCompletedEventHandler WipeDisk_TaskCompletedHandler;
        
        private ShrinkDisk_TaskCompletedEventHandler ShrinkDisk_TaskCompletedHandler;
        
        private SendNMICompletedEventHandler SendNMICompletedHandler;

        private PerformVsanUpgradePreflightCheckCompletedEventHandler PerformVsanUpgradePreflightCheckCompletedHandler;

        private QueryVsanUpgradeStatusCompletedEventHandler QueryVsanUpgradeStatusCompletedHandler;

        private PerformVsanUpgrade_TaskCompletedEventHandler PerformVsanUpgrade_TaskCompletedHandler;

        private RemoveAlarmCompletedEventHandler RemoveAlarmCompletedHandler;

        private ReconfigureAlarmCompletedEventHandler ReconfigureAlarmCompletedHandler;

        private CreateAlarmCompletedEventHandler CreateAlarmCompletedHandler;

        private GetAlarmCompletedEventHandler GetAlarmCompletedHandler;

        private AreAlarmActionsEnabledCompletedEventHandler AreAlarmActionsEnabledCompletedHandler;

        private EnableAlarmActionsCompletedEventHandler EnableAlarmActionsCompletedHandler;

        private GetAlarmStateCompletedEventHandler GetAlarmStateCompletedHandler;

        private AcknowledgeAlarmCompletedEventHandler AcknowledgeAlarmCompletedHandler;

        private SetAlarmStatusCompletedEventHandler SetAlarmStatusCompletedHandler;

        private ConfigureEvcMode_TaskCompletedEventHandler ConfigureEvcMode_TaskCompletedHandler;

        private DisableEvcMode_TaskCompletedEventHandler DisableEvcMode_TaskCompletedHandler;

        private CheckConfigureEvcMode_TaskCompletedEventHandler CheckConfigureEvcMode_TaskCompletedHandler;

        private CheckAddHostEvc_TaskCompletedEventHandler CheckAddHostEvc_TaskCompletedHandler;

        private ConfigureEVC_TaskCompletedEventHandler ConfigureEVC_TaskCompletedHandler;

        private DisableEVC_TaskCompletedEventHandler DisableEVC_TaskCompletedHandler;

        private CheckConfigureEVC_TaskCompletedEventHandler CheckConfigureEVC_TaskCompletedHandler;
   
        private CheckAddHost_TaskCompletedEventHandler CheckAddHost_TaskCompletedHandler;

        private ReconfigureDVPortgroup_TaskCompletedEventHandler ReconfigureDVPortgroup_TaskCompletedHandler;

        private DVPortgroupRollback_TaskCompletedEventHandler DVPortgroupRollback_TaskCompletedHandler;

        private QueryAvailableDvsSpecCompletedEventHandler QueryAvailableDvsSpecCompletedHandler;

        private QueryCompatibleHostForNewDvsCompletedEventHandler QueryCompatibleHostForNewDvsCompletedHandler;

        private QueryCompatibleHostForExistingDvsCompletedEventHandler QueryCompatibleHostForExistingDvsCompletedHandler;

        private QueryDvsCompatibleHostSpecCompletedEventHandler QueryDvsCompatibleHostSpecCompletedHandler;

        private QueryDvsFeatureCapabilityCompletedEventHandler QueryDvsFeatureCapabilityCompletedHandler;

        private QueryDvsByUuidCompletedEventHandler QueryDvsByUuidCompletedHandler;

        private QueryDvsConfigTargetCompletedEventHandler QueryDvsConfigTargetCompletedHandler;

        private QueryDvsCheckCompatibilityCompletedEventHandler QueryDvsCheckCompatibilityCompletedHandler;

        private UpdateDvsOpaqueData_TaskCompletedEventHandler UpdateDvsOpaqueData_TaskCompletedHandler;

        private UpdateDvsOpaqueDataEx_TaskCompletedEventHandler UpdateDvsOpaqueDataEx_TaskCompletedHandler;

        private FetchDvsOpaqueDataCompletedEventHandler FetchDvsOpaqueDataCompletedHandler;

        private FetchDvsOpaqueDataExCompletedEventHandler FetchDvsOpaqueDataExCompletedHandler;

        private ExecuteDvsOpaqueCommand_TaskCompletedEventHandler ExecuteDvsOpaqueCommand_TaskCompletedHandler;

        private RectifyDvsOnHost_TaskCompletedEventHandler RectifyDvsOnHost_TaskCompletedHandler;

        private DVSManagerExportEntity_TaskCompletedEventHandler DVSManagerExportEntity_TaskCompletedHandler;

        private DVSManagerImportEntity_TaskCompletedEventHandler DVSManagerImportEntity_TaskCompletedHandler;

        private DVSManagerLookupDvPortGroupCompletedEventHandler DVSManagerLookupDvPortGroupCompletedHandler;

        private DVSManagerQueryDvpgUplinkTeamCompletedEventHandler DVSManagerQueryDvpgUplinkTeamCompletedHandler;

        private DVSManagerQueryHostNetworkResourceCompletedEventHandler DVSManagerQueryHostNetworkResourceCompletedHandler;

        private QueryVwirePortCompletedEventHandler QueryVwirePortCompletedHandler;

        private HostDVSCreateDVSCompletedEventHandler HostDVSCreateDVSCompletedHandler;

        private HostDVSRemoveDVSCompletedEventHandler HostDVSRemoveDVSCompletedHandler;

        private HostDVSReconfigureCompletedEventHandler HostDVSReconfigureCompletedHandler;

        private HostDVSUpdatePortsCompletedEventHandler HostDVSUpdatePortsCompletedHandler;

        private HostDVSDeletePortsCompletedEventHandler HostDVSDeletePortsCompletedHandler;

        private HostDVSGetPortStateCompletedEventHandler HostDVSGetPortStateCompletedHandler;

        private HostDVSClonePortCompletedEventHandler HostDVSClonePortCompletedHandler;

        private RetrieveDvsConfigSpecCompletedEventHandler RetrieveDvsConfigSpecCompletedHandler;

        private HostDVSUpdateDVPortgroupsCompletedEventHandler HostDVSUpdateDVPortgroupsCompletedHandler;

        private RetrieveDVPortgroupCompletedEventHandler RetrieveDVPortgroupCompletedHandler;

        private RetrieveDVPortgroupConfigSpecCompletedEventHandler RetrieveDVPortgroupConfigSpecCompletedHandler;

        private LoadDVPortCompletedEventHandler LoadDVPortCompletedHandler;

        private RetrieveDVPortCompletedEventHandler RetrieveDVPortCompletedHandler;

        private HostDVSSetPortsCompletedEventHandler HostDVSSetPortsCompletedHandler;

        private HostDVSSetDVPortgroupsCompletedEventHandler HostDVSSetDVPortgroupsCompletedHandler;

        private HostDVSSetDVSCompletedEventHandler HostDVSSetDVSCompletedHandler;

        private HostDVSSetDVSListCompletedEventHandler HostDVSSetDVSListCompletedHandler;

        private HostDVSSetDvpgListCompletedEventHandler HostDVSSetDvpgListCompletedHandler;

        private HostDVSSetDvportListCompletedEventHandler HostDVSSetDvportListCompletedHandler;

        private HostExecuteOpaqueCommandCompletedEventHandler HostExecuteOpaqueCommandCompletedHandler;
        
        private UpdateDVSLacpGroupConfig_TaskCompletedEventHandler UpdateDVSLacpGroupConfig_TaskCompletedHandler;
        
        private ReadNextEventsCompletedEventHandler ReadNextEventsCompletedHandler;
        
        private ReadPreviousEventsCompletedEventHandler ReadPreviousEventsCompletedHandler;
        
        private RetrieveArgumentDescriptionCompletedEventHandler RetrieveArgumentDescriptionCompletedHandler;
        
        private CreateCollectorForEventsCompletedEventHandler CreateCollectorForEventsCompletedHandler;
        
        private LogUserEventCompletedEventHandler LogUserEventCompletedHandler;
        
        private QueryEventsCompletedEventHandler QueryEventsCompletedHandler;
        
        private QueryEventsByIdCompletedEventHandler QueryEventsByIdCompletedHandler;
        
        private PostEventCompletedEventHandler PostEventCompletedHandler;
        
        private QueryLastEventCompletedEventHandler QueryLastEventCompletedHandler;

        private JoinDomain_TaskCompletedEventHandler JoinDomain_TaskCompletedHandler;

        private JoinDomainWithCAM_TaskCompletedEventHandler JoinDomainWithCAM_TaskCompletedHandler;

        private ImportCertificateForCAM_TaskCompletedEventHandler ImportCertificateForCAM_TaskCompletedHandler;

        private LeaveCurrentDomain_TaskCompletedEventHandler LeaveCurrentDomain_TaskCompletedHandler;

        private EnableSmartCardAuthenticationCompletedEventHandler EnableSmartCardAuthenticationCompletedHandler;

        private InstallSmartCardTrustAnchorCompletedEventHandler InstallSmartCardTrustAnchorCompletedHandler;

        private ReplaceSmartCardTrustAnchorsCompletedEventHandler ReplaceSmartCardTrustAnchorsCompletedHandler;

        private RemoveSmartCardTrustAnchorCompletedEventHandler RemoveSmartCardTrustAnchorCompletedHandler;

        private RemoveSmartCardTrustAnchorByFingerprintCompletedEventHandler RemoveSmartCardTrustAnchorByFingerprintCompletedHandler;

        private ListSmartCardTrustAnchorsCompletedEventHandler ListSmartCardTrustAnchorsCompletedHandler;

        private DisableSmartCardAuthenticationCompletedEventHandler DisableSmartCardAuthenticationCompletedHandler;

        private ReconfigureAutostartCompletedEventHandler ReconfigureAutostartCompletedHandler;

        private AutoStartPowerOnCompletedEventHandler AutoStartPowerOnCompletedHandler;

        private AutoStartPowerOffCompletedEventHandler AutoStartPowerOffCompletedHandler;

        private QueryBootDevicesCompletedEventHandler QueryBootDevicesCompletedHandler;

        private UpdateBootDeviceCompletedEventHandler UpdateBootDeviceCompletedHandler;

        private ConfigureHostCache_TaskCompletedEventHandler ConfigureHostCache_TaskCompletedHandler;

        private GenerateCertificateSigningRequestCompletedEventHandler GenerateCertificateSigningRequestCompletedHandler;

        private GenerateCertificateSigningRequestByDnCompletedEventHandler GenerateCertificateSigningRequestByDnCompletedHandler;

        private InstallServerCertificateCompletedEventHandler InstallServerCertificateCompletedHandler;

        private ReplaceCACertificatesAndCRLsCompletedEventHandler ReplaceCACertificatesAndCRLsCompletedHandler;

        private NotifyAffectedServicesCompletedEventHandler NotifyAffectedServicesCompletedHandler;

        private ListCACertificatesCompletedEventHandler ListCACertificatesCompletedHandler;

        private ListCACertificateRevocationListsCompletedEventHandler ListCACertificateRevocationListsCompletedHandler;

        private EnableHyperThreadingCompletedEventHandler EnableHyperThreadingCompletedHandler;

        private DisableHyperThreadingCompletedEventHandler DisableHyperThreadingCompletedHandler;

        private SearchDatastore_TaskCompletedEventHandler SearchDatastore_TaskCompletedHandler;

        private SearchDatastoreSubFolders_TaskCompletedEventHandler SearchDatastoreSubFolders_TaskCompletedHandler;

        private DeleteFileCompletedEventHandler DeleteFileCompletedHandler;

        private UpdateLocalSwapDatastoreCompletedEventHandler UpdateLocalSwapDatastoreCompletedHandler;

        private QueryAvailableDisksForVmfsCompletedEventHandler QueryAvailableDisksForVmfsCompletedHandler;

        private QueryVmfsDatastoreCreateOptionsCompletedEventHandler QueryVmfsDatastoreCreateOptionsCompletedHandler;

        private CreateVmfsDatastoreCompletedEventHandler CreateVmfsDatastoreCompletedHandler;

        private QueryVmfsDatastoreExtendOptionsCompletedEventHandler QueryVmfsDatastoreExtendOptionsCompletedHandler;

        private QueryVmfsDatastoreExpandOptionsCompletedEventHandler QueryVmfsDatastoreExpandOptionsCompletedHandler;

        private ExtendVmfsDatastoreCompletedEventHandler ExtendVmfsDatastoreCompletedHandler;

        private ExpandVmfsDatastoreCompletedEventHandler ExpandVmfsDatastoreCompletedHandler;

        private CreateNasDatastoreCompletedEventHandler CreateNasDatastoreCompletedHandler;

        private CreateLocalDatastoreCompletedEventHandler CreateLocalDatastoreCompletedHandler;

        private UpdateVvolDatastoreInternalCompletedEventHandler UpdateVvolDatastoreInternalCompletedHandler;

        private CreateVvolDatastoreInternalCompletedEventHandler CreateVvolDatastoreInternalCompletedHandler;

        private CreateVvolDatastoreCompletedEventHandler CreateVvolDatastoreCompletedHandler;

        private RemoveDatastoreCompletedEventHandler RemoveDatastoreCompletedHandler;

        private RemoveDatastoreEx_TaskCompletedEventHandler RemoveDatastoreEx_TaskCompletedHandler;

        private ConfigureDatastorePrincipalCompletedEventHandler ConfigureDatastorePrincipalCompletedHandler;

        private QueryUnresolvedVmfsVolumesCompletedEventHandler QueryUnresolvedVmfsVolumesCompletedHandler;

        private ResignatureUnresolvedVmfsVolume_TaskCompletedEventHandler ResignatureUnresolvedVmfsVolume_TaskCompletedHandler;

        private NotifyDatastoreCompletedEventHandler NotifyDatastoreCompletedHandler;

        private CheckVmFileAccessibilityCompletedEventHandler CheckVmFileAccessibilityCompletedHandler;

        private UpdateDateTimeConfigCompletedEventHandler UpdateDateTimeConfigCompletedHandler;

        private QueryAvailableTimeZonesCompletedEventHandler QueryAvailableTimeZonesCompletedHandler;

        private QueryDateTimeCompletedEventHandler QueryDateTimeCompletedHandler;

        private UpdateDateTimeCompletedEventHandler UpdateDateTimeCompletedHandler;

        private RefreshDateTimeSystemCompletedEventHandler RefreshDateTimeSystemCompletedHandler;

        private QueryAvailablePartitionCompletedEventHandler QueryAvailablePartitionCompletedHandler;

        private SelectActivePartitionCompletedEventHandler SelectActivePartitionCompletedHandler;

        private QueryPartitionCreateOptionsCompletedEventHandler QueryPartitionCreateOptionsCompletedHandler;

        private QueryPartitionCreateDescCompletedEventHandler QueryPartitionCreateDescCompletedHandler;

        private CreateDiagnosticPartitionCompletedEventHandler CreateDiagnosticPartitionCompletedHandler;

        private RenewLeaseCompletedEventHandler RenewLeaseCompletedHandler;

        private ReleaseLeaseCompletedEventHandler ReleaseLeaseCompletedHandler;

        private LeaseAllocateBlocksCompletedEventHandler LeaseAllocateBlocksCompletedHandler;

        private LeaseClearLazyZeroCompletedEventHandler LeaseClearLazyZeroCompletedHandler;

        private LeaseMapDiskRegionCompletedEventHandler LeaseMapDiskRegionCompletedHandler;

        private AcquireLeaseCompletedEventHandler AcquireLeaseCompletedHandler;

        private AcquireLeaseExtCompletedEventHandler AcquireLeaseExtCompletedHandler;

        private RenewAllLeasesCompletedEventHandler RenewAllLeasesCompletedHandler;

        private EsxAgentHostManagerUpdateConfigCompletedEventHandler EsxAgentHostManagerUpdateConfigCompletedHandler;

        private FTManagerRegisterSecondaryVM_TaskCompletedEventHandler FTManagerRegisterSecondaryVM_TaskCompletedHandler;

        private FTManagerUnregisterSecondaryVM_TaskCompletedEventHandler FTManagerUnregisterSecondaryVM_TaskCompletedHandler;

        private FTManagerMakePrimaryVM_TaskCompletedEventHandler FTManagerMakePrimaryVM_TaskCompletedHandler;

        private FTManagerGoLivePeerVMCompletedEventHandler FTManagerGoLivePeerVMCompletedHandler;

        private FTManagerTerminateFaultTolerantVM_TaskCompletedEventHandler FTManagerTerminateFaultTolerantVM_TaskCompletedHandler;

        private FTManagerDisableSecondaryVM_TaskCompletedEventHandler FTManagerDisableSecondaryVM_TaskCompletedHandler;

        private FTManagerEnableSecondaryVM_TaskCompletedEventHandler FTManagerEnableSecondaryVM_TaskCompletedHandler;

        private FTManagerStartSecondaryOnRemoteHost_TaskCompletedEventHandler FTManagerStartSecondaryOnRemoteHost_TaskCompletedHandler;
        
        private FTManagerUnregisterVMCompletedEventHandler FTManagerUnregisterVMCompletedHandler;
        
        private FTManagerSetLocalVMCompHealthCompletedEventHandler FTManagerSetLocalVMCompHealthCompletedHandler;
        
        private FTManagerGetPeerVMCompHealthCompletedEventHandler FTManagerGetPeerVMCompHealthCompletedHandler;

        private UpdateDefaultPolicyCompletedEventHandler UpdateDefaultPolicyCompletedHandler;

        private EnableRulesetCompletedEventHandler EnableRulesetCompletedHandler;

        private DisableRulesetCompletedEventHandler DisableRulesetCompletedHandler;

        private UpdateRulesetCompletedEventHandler UpdateRulesetCompletedHandler;

        private RefreshFirewallCompletedEventHandler RefreshFirewallCompletedHandler;

        private ResetFirmwareToFactoryDefaultsCompletedEventHandler ResetFirmwareToFactoryDefaultsCompletedHandler;

        private BackupFirmwareConfigurationCompletedEventHandler BackupFirmwareConfigurationCompletedHandler;

        private QueryFirmwareConfigUploadURLCompletedEventHandler QueryFirmwareConfigUploadURLCompletedHandler;

        private RestoreFirmwareConfigurationCompletedEventHandler RestoreFirmwareConfigurationCompletedHandler;

        private SyncFirmwareConfigurationCompletedEventHandler SyncFirmwareConfigurationCompletedHandler;

        private RefreshGraphicsManagerCompletedEventHandler RefreshGraphicsManagerCompletedHandler;

        private IsSharedGraphicsActiveCompletedEventHandler IsSharedGraphicsActiveCompletedHandler;

        private RefreshHealthStatusSystemCompletedEventHandler RefreshHealthStatusSystemCompletedHandler;

        private ResetSystemHealthInfoCompletedEventHandler ResetSystemHealthInfoCompletedHandler;

        private RetrieveHostAccessControlEntriesCompletedEventHandler RetrieveHostAccessControlEntriesCompletedHandler;

        private ChangeAccessModeCompletedEventHandler ChangeAccessModeCompletedHandler;

        private QuerySystemUsersCompletedEventHandler QuerySystemUsersCompletedHandler;

        private UpdateSystemUsersCompletedEventHandler UpdateSystemUsersCompletedHandler;

        private QueryLockdownExceptionsCompletedEventHandler QueryLockdownExceptionsCompletedHandler;

        private UpdateLockdownExceptionsCompletedEventHandler UpdateLockdownExceptionsCompletedHandler;

        private ChangeLockdownModeCompletedEventHandler ChangeLockdownModeCompletedHandler;

        private HostImageConfigGetAcceptanceCompletedEventHandler HostImageConfigGetAcceptanceCompletedHandler;

        private HostImageConfigGetProfileCompletedEventHandler HostImageConfigGetProfileCompletedHandler;

        private UpdateHostImageAcceptanceLevelCompletedEventHandler UpdateHostImageAcceptanceLevelCompletedHandler;

        private QueryVnicStatusCompletedEventHandler QueryVnicStatusCompletedHandler;

        private QueryPnicStatusCompletedEventHandler QueryPnicStatusCompletedHandler;

        private QueryBoundVnicsCompletedEventHandler QueryBoundVnicsCompletedHandler;

        private QueryCandidateNicsCompletedEventHandler QueryCandidateNicsCompletedHandler;

        private BindVnicCompletedEventHandler BindVnicCompletedHandler;

        private UnbindVnicCompletedEventHandler UnbindVnicCompletedHandler;

        private QueryMigrationDependenciesCompletedEventHandler QueryMigrationDependenciesCompletedHandler;

        private QueryModulesCompletedEventHandler QueryModulesCompletedHandler;

        private UpdateModuleOptionStringCompletedEventHandler UpdateModuleOptionStringCompletedHandler;

        private QueryConfiguredModuleOptionStringCompletedEventHandler QueryConfiguredModuleOptionStringCompletedHandler;

        private CreateUserCompletedEventHandler CreateUserCompletedHandler;

        private UpdateUserCompletedEventHandler UpdateUserCompletedHandler;

        private CreateGroupCompletedEventHandler CreateGroupCompletedHandler;

        private RemoveUserCompletedEventHandler RemoveUserCompletedHandler;

        private RemoveGroupCompletedEventHandler RemoveGroupCompletedHandler;

        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedHandler;

        private UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompletedHandler;
        
        private LowLevelCreateVm_TaskCompletedEventHandler LowLevelCreateVm_TaskCompletedHandler;

        private DeleteVm_TaskCompletedEventHandler DeleteVm_TaskCompletedHandler;

        private DeleteVmExceptDisks_TaskCompletedEventHandler DeleteVmExceptDisks_TaskCompletedHandler;

        private RetrieveVmRecoveryInfo_TaskCompletedEventHandler RetrieveVmRecoveryInfo_TaskCompletedHandler;

        private RetrieveLastVmMigrationStatus_TaskCompletedEventHandler RetrieveLastVmMigrationStatus_TaskCompletedHandler;

        private LLPMReconfigVM_TaskCompletedEventHandler LLPMReconfigVM_TaskCompletedHandler;

        private ReloadDisks_TaskCompletedEventHandler ReloadDisks_TaskCompletedHandler;

        private LowLevelConsolidateDisks_TaskCompletedEventHandler LowLevelConsolidateDisks_TaskCompletedHandler;

        private RelayoutSnapshots_TaskCompletedEventHandler RelayoutSnapshots_TaskCompletedHandler;

        private LowLevelReserveFilesCompletedEventHandler LowLevelReserveFilesCompletedHandler;

        private LowLevelDeleteFilesCompletedEventHandler LowLevelDeleteFilesCompletedHandler;

        private LowLevelExtractNvramContent_TaskCompletedEventHandler LowLevelExtractNvramContent_TaskCompletedHandler;

        private ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompletedHandler;

        private ReconfigureVirtualMachineReservationCompletedEventHandler ReconfigureVirtualMachineReservationCompletedHandler;

        private RetrieveMessageBusProxyInfoCompletedEventHandler RetrieveMessageBusProxyInfoCompletedHandler;

        private ConfigureMessageBusProxyCompletedEventHandler ConfigureMessageBusProxyCompletedHandler;

        private UnconfigureMessageBusProxyCompletedEventHandler UnconfigureMessageBusProxyCompletedHandler;

        private StartMessageBusProxyCompletedEventHandler StartMessageBusProxyCompletedHandler;

        private StopMessageBusProxyCompletedEventHandler StopMessageBusProxyCompletedHandler;

        private ReloadMessageBusProxyCompletedEventHandler ReloadMessageBusProxyCompletedHandler;

        private UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompletedHandler;

        private UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompletedHandler;

        private UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompletedHandler;

        private UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompletedHandler;

        private UpdateIpRouteTableConfigCompletedEventHandler UpdateIpRouteTableConfigCompletedHandler;

        private AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompletedHandler;

        private RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompletedHandler;

        private UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompletedHandler;

        private AddPortGroupCompletedEventHandler AddPortGroupCompletedHandler;

        private RemovePortGroupCompletedEventHandler RemovePortGroupCompletedHandler;

        private UpdatePortGroupCompletedEventHandler UpdatePortGroupCompletedHandler;

        private UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompletedHandler;

        private QueryNetworkHintCompletedEventHandler QueryNetworkHintCompletedHandler;

        private AddVirtualNicCompletedEventHandler AddVirtualNicCompletedHandler;

        private RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompletedHandler;

        private UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompletedHandler;

        private AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompletedHandler;

        private RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompletedHandler;

        private UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompletedHandler;

        private RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompletedHandler;

        private RefreshNetworkSystemCompletedEventHandler RefreshNetworkSystemCompletedHandler;

        private InvokeHostNetworkTransactionCallCompletedEventHandler InvokeHostNetworkTransactionCallCompletedHandler;

        private CommitNetworkTransactionCompletedEventHandler CommitNetworkTransactionCompletedHandler;

        private PerformHostOpaqueNetworkDataOperationCompletedEventHandler PerformHostOpaqueNetworkDataOperationCompletedHandler;
        
        private CreateEntryCompletedEventHandler CreateEntryCompletedHandler;
        
        private UpdateEntryCompletedEventHandler UpdateEntryCompletedHandler;
        
        private QueryEntryCompletedEventHandler QueryEntryCompletedHandler;

        private CheckHostPatch_TaskCompletedEventHandler CheckHostPatch_TaskCompletedHandler;

        private ScanHostPatch_TaskCompletedEventHandler ScanHostPatch_TaskCompletedHandler;

        private ScanHostPatchV2_TaskCompletedEventHandler ScanHostPatchV2_TaskCompletedHandler;

        private StageHostPatch_TaskCompletedEventHandler StageHostPatch_TaskCompletedHandler;

        private InstallHostPatch_TaskCompletedEventHandler InstallHostPatch_TaskCompletedHandler;

        private InstallHostPatchV2_TaskCompletedEventHandler InstallHostPatchV2_TaskCompletedHandler;

        private UninstallHostPatch_TaskCompletedEventHandler UninstallHostPatch_TaskCompletedHandler;

        private QueryHostPatch_TaskCompletedEventHandler QueryHostPatch_TaskCompletedHandler;

        private RefreshCompletedEventHandler RefreshCompletedHandler;

        private UpdatePassthruConfigCompletedEventHandler UpdatePassthruConfigCompletedHandler;

        private ConfigurePowerPolicyCompletedEventHandler ConfigurePowerPolicyCompletedHandler;

        private UpdateServicePolicyCompletedEventHandler UpdateServicePolicyCompletedHandler;

        private StartServiceCompletedEventHandler StartServiceCompletedHandler;

        private StopServiceCompletedEventHandler StopServiceCompletedHandler;

        private RestartServiceCompletedEventHandler RestartServiceCompletedHandler;

        private UninstallServiceCompletedEventHandler UninstallServiceCompletedHandler;

        private RefreshServicesCompletedEventHandler RefreshServicesCompletedHandler;

        private ReconfigureSnmpAgentCompletedEventHandler ReconfigureSnmpAgentCompletedHandler;

        private SendTestNotificationCompletedEventHandler SendTestNotificationCompletedHandler;

        private RetrieveDiskPartitionInfoCompletedEventHandler RetrieveDiskPartitionInfoCompletedHandler;

        private ComputeDiskPartitionInfoCompletedEventHandler ComputeDiskPartitionInfoCompletedHandler;

        private ComputeDiskPartitionInfoForResizeCompletedEventHandler ComputeDiskPartitionInfoForResizeCompletedHandler;

        private UpdateDiskPartitionsCompletedEventHandler UpdateDiskPartitionsCompletedHandler;

        private FormatVmfsCompletedEventHandler FormatVmfsCompletedHandler;

        private MountVmfsVolumeCompletedEventHandler MountVmfsVolumeCompletedHandler;

        private UnmountVmfsVolumeCompletedEventHandler UnmountVmfsVolumeCompletedHandler;

        private UnmountVmfsVolumeEx_TaskCompletedEventHandler UnmountVmfsVolumeEx_TaskCompletedHandler;

        private MountVmfsVolumeEx_TaskCompletedEventHandler MountVmfsVolumeEx_TaskCompletedHandler;

        private UnmapVmfsVolumeEx_TaskCompletedEventHandler UnmapVmfsVolumeEx_TaskCompletedHandler;

        private DeleteVmfsVolumeStateCompletedEventHandler DeleteVmfsVolumeStateCompletedHandler;

        private RescanVmfsCompletedEventHandler RescanVmfsCompletedHandler;

        private AttachVmfsExtentCompletedEventHandler AttachVmfsExtentCompletedHandler;

        private ExpandVmfsExtentCompletedEventHandler ExpandVmfsExtentCompletedHandler;

        private UpgradeVmfsCompletedEventHandler UpgradeVmfsCompletedHandler;

        private UpgradeVmLayoutCompletedEventHandler UpgradeVmLayoutCompletedHandler;

        private QueryUnresolvedVmfsVolumeCompletedEventHandler QueryUnresolvedVmfsVolumeCompletedHandler;

        private ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesCompletedHandler;

        private ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedHandler;

        private UnmountForceMountedVmfsVolumeCompletedEventHandler UnmountForceMountedVmfsVolumeCompletedHandler;

        private RescanHbaCompletedEventHandler RescanHbaCompletedHandler;

        private RescanAllHbaCompletedEventHandler RescanAllHbaCompletedHandler;

        private UpdateSoftwareInternetScsiEnabledCompletedEventHandler UpdateSoftwareInternetScsiEnabledCompletedHandler;

        private UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler UpdateInternetScsiDiscoveryPropertiesCompletedHandler;

        private UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler UpdateInternetScsiAuthenticationPropertiesCompletedHandler;

        private UpdateInternetScsiDigestPropertiesCompletedEventHandler UpdateInternetScsiDigestPropertiesCompletedHandler;

        private UpdateInternetScsiAdvancedOptionsCompletedEventHandler UpdateInternetScsiAdvancedOptionsCompletedHandler;

        private UpdateInternetScsiIPPropertiesCompletedEventHandler UpdateInternetScsiIPPropertiesCompletedHandler;

        private UpdateInternetScsiNameCompletedEventHandler UpdateInternetScsiNameCompletedHandler;

        private UpdateInternetScsiAliasCompletedEventHandler UpdateInternetScsiAliasCompletedHandler;

        private AddInternetScsiSendTargetsCompletedEventHandler AddInternetScsiSendTargetsCompletedHandler;

        private RemoveInternetScsiSendTargetsCompletedEventHandler RemoveInternetScsiSendTargetsCompletedHandler;

        private AddInternetScsiStaticTargetsCompletedEventHandler AddInternetScsiStaticTargetsCompletedHandler;

        private RemoveInternetScsiStaticTargetsCompletedEventHandler RemoveInternetScsiStaticTargetsCompletedHandler;

        private EnableMultipathPathCompletedEventHandler EnableMultipathPathCompletedHandler;

        private DisableMultipathPathCompletedEventHandler DisableMultipathPathCompletedHandler;

        private SetMultipathLunPolicyCompletedEventHandler SetMultipathLunPolicyCompletedHandler;

        private QueryPathSelectionPolicyOptionsCompletedEventHandler QueryPathSelectionPolicyOptionsCompletedHandler;

        private QueryStorageArrayTypePolicyOptionsCompletedEventHandler QueryStorageArrayTypePolicyOptionsCompletedHandler;

        private UpdateScsiLunDisplayNameCompletedEventHandler UpdateScsiLunDisplayNameCompletedHandler;

        private DetachScsiLunCompletedEventHandler DetachScsiLunCompletedHandler;

        private DetachScsiLunEx_TaskCompletedEventHandler DetachScsiLunEx_TaskCompletedHandler;

        private DeleteScsiLunStateCompletedEventHandler DeleteScsiLunStateCompletedHandler;

        private AttachScsiLunCompletedEventHandler AttachScsiLunCompletedHandler;

        private AttachScsiLunEx_TaskCompletedEventHandler AttachScsiLunEx_TaskCompletedHandler;

        private RefreshStorageSystemCompletedEventHandler RefreshStorageSystemCompletedHandler;

        private DiscoverFcoeHbasCompletedEventHandler DiscoverFcoeHbasCompletedHandler;

        private MarkForRemovalCompletedEventHandler MarkForRemovalCompletedHandler;

        private FormatVffsCompletedEventHandler FormatVffsCompletedHandler;

        private ExtendVffsCompletedEventHandler ExtendVffsCompletedHandler;

        private DestroyVffsCompletedEventHandler DestroyVffsCompletedHandler;

        private MountVffsVolumeCompletedEventHandler MountVffsVolumeCompletedHandler;

        private UnmountVffsVolumeCompletedEventHandler UnmountVffsVolumeCompletedHandler;

        private DeleteVffsVolumeStateCompletedEventHandler DeleteVffsVolumeStateCompletedHandler;

        private RescanVffsCompletedEventHandler RescanVffsCompletedHandler;

        private QueryAvailableSsdsCompletedEventHandler QueryAvailableSsdsCompletedHandler;

        private SetNFSUserCompletedEventHandler SetNFSUserCompletedHandler;

        private ChangeNFSUserPasswordCompletedEventHandler ChangeNFSUserPasswordCompletedHandler;

        private QueryNFSUserCompletedEventHandler QueryNFSUserCompletedHandler;

        private ClearNFSUserCompletedEventHandler ClearNFSUserCompletedHandler;

        private TurnDiskLocatorLedOn_TaskCompletedEventHandler TurnDiskLocatorLedOn_TaskCompletedHandler;

        private TurnDiskLocatorLedOff_TaskCompletedEventHandler TurnDiskLocatorLedOff_TaskCompletedHandler;

        private MarkAsSsd_TaskCompletedEventHandler MarkAsSsd_TaskCompletedHandler;

        private MarkAsNonSsd_TaskCompletedEventHandler MarkAsNonSsd_TaskCompletedHandler;

        private MarkAsLocal_TaskCompletedEventHandler MarkAsLocal_TaskCompletedHandler;

        private MarkAsNonLocal_TaskCompletedEventHandler MarkAsNonLocal_TaskCompletedHandler;
        
        private QueryIoFilterProviderIdCompletedEventHandler QueryIoFilterProviderIdCompletedHandler;

        private FetchIoFilterSharedSecretCompletedEventHandler FetchIoFilterSharedSecretCompletedHandler;

        private QueryProcessInfoCompletedEventHandler QueryProcessInfoCompletedHandler;

        private RequestIdentityCompletedEventHandler RequestIdentityCompletedHandler;

        private VerifyCredentialCompletedEventHandler VerifyCredentialCompletedHandler;

        private GenerateReportCompletedEventHandler GenerateReportCompletedHandler;

        private ConfigureVFlashResourceEx_TaskCompletedEventHandler ConfigureVFlashResourceEx_TaskCompletedHandler;

        private HostConfigureVFlashResourceCompletedEventHandler HostConfigureVFlashResourceCompletedHandler;

        private HostRemoveVFlashResourceCompletedEventHandler HostRemoveVFlashResourceCompletedHandler;

        private HostConfigVFlashCacheCompletedEventHandler HostConfigVFlashCacheCompletedHandler;

        private HostGetVFlashModuleDefaultConfigCompletedEventHandler HostGetVFlashModuleDefaultConfigCompletedHandler;

        private PrepareSourceCompletedEventHandler PrepareSourceCompletedHandler;

        private PrepareSourceEx_TaskCompletedEventHandler PrepareSourceEx_TaskCompletedHandler;

        private PrepareDestinationCompletedEventHandler PrepareDestinationCompletedHandler;

        private PrepareDestinationEx_TaskCompletedEventHandler PrepareDestinationEx_TaskCompletedHandler;

        private InitiateDestinationCompletedEventHandler InitiateDestinationCompletedHandler;

        private InitiateSource_TaskCompletedEventHandler InitiateSource_TaskCompletedHandler;

        private InitiateSourceEx_TaskCompletedEventHandler InitiateSourceEx_TaskCompletedHandler;

        private CompleteSourceCompletedEventHandler CompleteSourceCompletedHandler;

        private CompleteDestinationCompletedEventHandler CompleteDestinationCompletedHandler;

        private UpgradeDestination_TaskCompletedEventHandler UpgradeDestination_TaskCompletedHandler;

        private UpdateMemMirrorFlagCompletedEventHandler UpdateMemMirrorFlagCompletedHandler;

        private UpdateIpConfigCompletedEventHandler UpdateIpConfigCompletedHandler;

        private SelectVnicCompletedEventHandler SelectVnicCompletedHandler;

        private DeselectVnicCompletedEventHandler DeselectVnicCompletedHandler;

        private QueryNetConfigCompletedEventHandler QueryNetConfigCompletedHandler;

        private SelectVnicForNicTypeCompletedEventHandler SelectVnicForNicTypeCompletedHandler;

        private DeselectVnicForNicTypeCompletedEventHandler DeselectVnicForNicTypeCompletedHandler;

        private UpdateAccessCompletedEventHandler UpdateAccessCompletedHandler;

        private RetrieveGrantedServicesCompletedEventHandler RetrieveGrantedServicesCompletedHandler;

        private QueryAccessToServiceCompletedEventHandler QueryAccessToServiceCompletedHandler;

        private QueryCmmdsCompletedEventHandler QueryCmmdsCompletedHandler;

        private QueryPhysicalVsanDisksCompletedEventHandler QueryPhysicalVsanDisksCompletedHandler;

        private QueryVsanObjectsCompletedEventHandler QueryVsanObjectsCompletedHandler;

        private QueryObjectsOnPhysicalVsanDiskCompletedEventHandler QueryObjectsOnPhysicalVsanDiskCompletedHandler;

        private AbdicateDomOwnershipCompletedEventHandler AbdicateDomOwnershipCompletedHandler;

        private QueryVsanStatisticsCompletedEventHandler QueryVsanStatisticsCompletedHandler;

        private ReconfigureDomObjectCompletedEventHandler ReconfigureDomObjectCompletedHandler;

        private QuerySyncingVsanObjectsCompletedEventHandler QuerySyncingVsanObjectsCompletedHandler;

        private RunVsanPhysicalDiskDiagnosticsCompletedEventHandler RunVsanPhysicalDiskDiagnosticsCompletedHandler;

        private GetVsanObjExtAttrsCompletedEventHandler GetVsanObjExtAttrsCompletedHandler;

        private ReconfigurationSatisfiableCompletedEventHandler ReconfigurationSatisfiableCompletedHandler;

        private CanProvisionObjectsCompletedEventHandler CanProvisionObjectsCompletedHandler;

        private DeleteVsanObjectsCompletedEventHandler DeleteVsanObjectsCompletedHandler;

        private UpgradeVsanObjectsCompletedEventHandler UpgradeVsanObjectsCompletedHandler;

        private QueryVsanObjectUuidsByFilterCompletedEventHandler QueryVsanObjectUuidsByFilterCompletedHandler;

        private CanDecommissionCompletedEventHandler CanDecommissionCompletedHandler;

        private QueryDisksForVsanCompletedEventHandler QueryDisksForVsanCompletedHandler;

        private AddDisks_TaskCompletedEventHandler AddDisks_TaskCompletedHandler;

        private InitializeDisks_TaskCompletedEventHandler InitializeDisks_TaskCompletedHandler;

        private RemoveDisk_TaskCompletedEventHandler RemoveDisk_TaskCompletedHandler;

        private RemoveDiskMapping_TaskCompletedEventHandler RemoveDiskMapping_TaskCompletedHandler;

        private UnmountDiskMapping_TaskCompletedEventHandler UnmountDiskMapping_TaskCompletedHandler;

        private UpdateVsan_TaskCompletedEventHandler UpdateVsan_TaskCompletedHandler;

        private QueryHostStatusCompletedEventHandler QueryHostStatusCompletedHandler;

        private EvacuateVsanNode_TaskCompletedEventHandler EvacuateVsanNode_TaskCompletedHandler;

        private RecommissionVsanNode_TaskCompletedEventHandler RecommissionVsanNode_TaskCompletedHandler;

        private FetchVsanSharedSecretCompletedEventHandler FetchVsanSharedSecretCompletedHandler;

        private QueryLockRequirementsCompletedEventHandler QueryLockRequirementsCompletedHandler;

        private ExecuteCheckCompletedEventHandler ExecuteCheckCompletedHandler;

        private AcquireLockCompletedEventHandler AcquireLockCompletedHandler;

        private ReleaseLockCompletedEventHandler ReleaseLockCompletedHandler;

        private ExtendLeaseCompletedEventHandler ExtendLeaseCompletedHandler;

        private TaskReadyCompletedEventHandler TaskReadyCompletedHandler;

        private SchedulerLocksExpiredCompletedEventHandler SchedulerLocksExpiredCompletedHandler;

        private LocksReleasedCompletedEventHandler LocksReleasedCompletedHandler;

        private LocksExpiredCompletedEventHandler LocksExpiredCompletedHandler;

        private AcquireLockSLMCompletedEventHandler AcquireLockSLMCompletedHandler;

        private ReleaseCompletedEventHandler ReleaseCompletedHandler;

        private ExtendLockLeaseCompletedEventHandler ExtendLockLeaseCompletedHandler;

        private RegisterWorkflowStepCompletedEventHandler RegisterWorkflowStepCompletedHandler;

        private UnregisterStepCompletedEventHandler UnregisterStepCompletedHandler;

        private DisableStepCompletedEventHandler DisableStepCompletedHandler;

        private EnableStepCompletedEventHandler EnableStepCompletedHandler;

        private RegisterPrecheckCompletedEventHandler RegisterPrecheckCompletedHandler;

        private RegisterLockHandlerCompletedEventHandler RegisterLockHandlerCompletedHandler;

        private ExecuteWorkflowCompletedEventHandler ExecuteWorkflowCompletedHandler;

        private ExecuteStepCompletedEventHandler ExecuteStepCompletedHandler;

        private UndoStepCompletedEventHandler UndoStepCompletedHandler;

        private FinalizeStepCompletedEventHandler FinalizeStepCompletedHandler;

        private QueryOptionsCompletedEventHandler QueryOptionsCompletedHandler;

        private UpdateOptionsCompletedEventHandler UpdateOptionsCompletedHandler;

        private CheckCompliance_TaskCompletedEventHandler CheckCompliance_TaskCompletedHandler;

        private QueryComplianceStatusCompletedEventHandler QueryComplianceStatusCompletedHandler;

        private ClearComplianceStatusCompletedEventHandler ClearComplianceStatusCompletedHandler;

        private QueryExpressionMetadataCompletedEventHandler QueryExpressionMetadataCompletedHandler;

        private RetrieveDescriptionCompletedEventHandler RetrieveDescriptionCompletedHandler;

        private DestroyProfileCompletedEventHandler DestroyProfileCompletedHandler;

        private AssociateProfileCompletedEventHandler AssociateProfileCompletedHandler;

        private DissociateProfileCompletedEventHandler DissociateProfileCompletedHandler;

        private CheckProfileCompliance_TaskCompletedEventHandler CheckProfileCompliance_TaskCompletedHandler;

        private ExportProfileCompletedEventHandler ExportProfileCompletedHandler;

        private CreateProfileCompletedEventHandler CreateProfileCompletedHandler;

        private QueryPolicyMetadataCompletedEventHandler QueryPolicyMetadataCompletedHandler;

        private FindAssociatedProfileCompletedEventHandler FindAssociatedProfileCompletedHandler;

        private UpdateClusterProfileCompletedEventHandler UpdateClusterProfileCompletedHandler;

        private UpdateReferenceHostCompletedEventHandler UpdateReferenceHostCompletedHandler;

        private UpdateHostProfileCompletedEventHandler UpdateHostProfileCompletedHandler;

        private ValidateHostProfileCompletedEventHandler ValidateHostProfileCompletedHandler;

        private ExecuteHostProfileCompletedEventHandler ExecuteHostProfileCompletedHandler;

        private ApplyHostConfig_TaskCompletedEventHandler ApplyHostConfig_TaskCompletedHandler;

        private GenerateConfigTaskListCompletedEventHandler GenerateConfigTaskListCompletedHandler;

        private GenerateHostProfileTaskList_TaskCompletedEventHandler GenerateHostProfileTaskList_TaskCompletedHandler;

        private QueryHostProfileMetadataCompletedEventHandler QueryHostProfileMetadataCompletedHandler;

        private QueryHostProfileCategoryMetadataCompletedEventHandler QueryHostProfileCategoryMetadataCompletedHandler;

        private QueryHostProfileComponentMetadataCompletedEventHandler QueryHostProfileComponentMetadataCompletedHandler;

        private QueryProfileStructureCompletedEventHandler QueryProfileStructureCompletedHandler;

        private CreateDefaultProfileCompletedEventHandler CreateDefaultProfileCompletedHandler;

        private UpdateAnswerFile_TaskCompletedEventHandler UpdateAnswerFile_TaskCompletedHandler;

        private ValidateAnswerFileCompletedEventHandler ValidateAnswerFileCompletedHandler;

        private RetrieveAnswerFileCompletedEventHandler RetrieveAnswerFileCompletedHandler;

        private RetrieveAnswerFileForProfileCompletedEventHandler RetrieveAnswerFileForProfileCompletedHandler;

        private ExportAnswerFile_TaskCompletedEventHandler ExportAnswerFile_TaskCompletedHandler;

        private CheckAnswerFileStatus_TaskCompletedEventHandler CheckAnswerFileStatus_TaskCompletedHandler;

        private QueryAnswerFileStatusCompletedEventHandler QueryAnswerFileStatusCompletedHandler;

        private CheckHostComplianceCompletedEventHandler CheckHostComplianceCompletedHandler;

        private HostdQueryExpressionMetadataCompletedEventHandler HostdQueryExpressionMetadataCompletedHandler;

        private GetDefaultComplianceCompletedEventHandler GetDefaultComplianceCompletedHandler;

        private HostdCreateDefaultProfileCompletedEventHandler HostdCreateDefaultProfileCompletedHandler;

        private HostdQueryPolicyMetadataCompletedEventHandler HostdQueryPolicyMetadataCompletedHandler;

        private QueryProfileMetadataCompletedEventHandler QueryProfileMetadataCompletedHandler;

        private HostdQueryProfileCategoryMetadataCompletedEventHandler HostdQueryProfileCategoryMetadataCompletedHandler;

        private HostdQueryProfileComponentMetadataCompletedEventHandler HostdQueryProfileComponentMetadataCompletedHandler;

        private ProfileManagerInternalExecuteCompletedEventHandler ProfileManagerInternalExecuteCompletedHandler;

        private BookKeepCompletedEventHandler BookKeepCompletedHandler;

        private RetrieveProfileDescriptionCompletedEventHandler RetrieveProfileDescriptionCompletedHandler;

        private UpdateTaskConfigSpecCompletedEventHandler UpdateTaskConfigSpecCompletedHandler;

        private HostdGenerateHostProfileTaskList_TaskCompletedEventHandler HostdGenerateHostProfileTaskList_TaskCompletedHandler;

        private RetrieveProfileCompletedEventHandler RetrieveProfileCompletedHandler;

        private PrepareExportCompletedEventHandler PrepareExportCompletedHandler;

        private VpxdProfileManagerQueryUserInputPolicyOptionsCompletedEventHandler VpxdProfileManagerQueryUserInputPolicyOptionsCompletedHandler;
        
        private HostdQueryProfileStructureCompletedEventHandler HostdQueryProfileStructureCompletedHandler;
        
        private HostdApplyHostConfig_TaskCompletedEventHandler HostdApplyHostConfig_TaskCompletedHandler;
        
        private QueryStateCompletedEventHandler QueryStateCompletedHandler;
        
        private RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompletedHandler;
        
        private ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompletedHandler;
        
        private RunScheduledTaskCompletedEventHandler RunScheduledTaskCompletedHandler;
        
        private CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompletedHandler;
        
        private RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompletedHandler;

        private CreateObjectScheduledTaskCompletedEventHandler CreateObjectScheduledTaskCompletedHandler;
        
        private RetrieveObjectScheduledTaskCompletedEventHandler RetrieveObjectScheduledTaskCompletedHandler;
        
        private OpenInventoryViewFolderCompletedEventHandler OpenInventoryViewFolderCompletedHandler;
        
        private CloseInventoryViewFolderCompletedEventHandler CloseInventoryViewFolderCompletedHandler;
        
        private ModifyListViewCompletedEventHandler ModifyListViewCompletedHandler;
        
        private ResetListViewCompletedEventHandler ResetListViewCompletedHandler;
        
        private ResetListViewFromViewCompletedEventHandler ResetListViewFromViewCompletedHandler;
        
        private DestroyViewCompletedEventHandler DestroyViewCompletedHandler;
        
        private CreateInventoryViewCompletedEventHandler CreateInventoryViewCompletedHandler;
        
        private CreateContainerViewCompletedEventHandler CreateContainerViewCompletedHandler;
        
        private CreateListViewCompletedEventHandler CreateListViewCompletedHandler;
        
        private CreateListViewFromViewCompletedEventHandler CreateListViewFromViewCompletedHandler;
        
        private StartBackupCompletedEventHandler StartBackupCompletedHandler;
        
        private AbortBackupCompletedEventHandler AbortBackupCompletedHandler;
        
        private NotifySnapshotCompletionCompletedEventHandler NotifySnapshotCompletionCompletedHandler;
        
        private BackupProtocolEventCompletedEventHandler BackupProtocolEventCompletedHandler;

        private UpdateMetadataCompletedEventHandler UpdateMetadataCompletedHandler;

        private RetrieveMetadataCompletedEventHandler RetrieveMetadataCompletedHandler;
        
        private RetrieveAllMetadataCompletedEventHandler RetrieveAllMetadataCompletedHandler;
        
        private ClearMetadataCompletedEventHandler ClearMetadataCompletedHandler;
        
        private CreateNamespaceCompletedEventHandler CreateNamespaceCompletedHandler;
        
        private DeleteNamespaceCompletedEventHandler DeleteNamespaceCompletedHandler;
        
        private DeleteAllNamespacesCompletedEventHandler DeleteAllNamespacesCompletedHandler;
        
        private UpdateNamespaceCompletedEventHandler UpdateNamespaceCompletedHandler;
        
        private QueryNamespaceCompletedEventHandler QueryNamespaceCompletedHandler;
        
        private ListNamespacesCompletedEventHandler ListNamespacesCompletedHandler;
        
        private SendEventToGuestCompletedEventHandler SendEventToGuestCompletedHandler;
        
        private FetchEventsFromGuestCompletedEventHandler FetchEventsFromGuestCompletedHandler;
        
        private UpdateDataCompletedEventHandler UpdateDataCompletedHandler;
        
        private RetrieveDataCompletedEventHandler RetrieveDataCompletedHandler;

        private PauseCompletedEventHandler PauseCompletedHandler;

        private UnpauseCompletedEventHandler UnpauseCompletedHandler;

        private PowerOnPaused_TaskCompletedEventHandler PowerOnPaused_TaskCompletedHandler;

        private RevertToSnapshot_TaskCompletedEventHandler RevertToSnapshot_TaskCompletedHandler;

        private RemoveSnapshot_TaskCompletedEventHandler RemoveSnapshot_TaskCompletedHandler;

        private RenameSnapshotCompletedEventHandler RenameSnapshotCompletedHandler;

        private CreateLinkedClone_TaskCompletedEventHandler CreateLinkedClone_TaskCompletedHandler;

        private ExportSnapshotCompletedEventHandler ExportSnapshotCompletedHandler;

        private CheckCompatibility_TaskCompletedEventHandler CheckCompatibility_TaskCompletedHandler;

        private CheckVMCompatibility_TaskCompletedEventHandler CheckVMCompatibility_TaskCompletedHandler;

        private QueryVMotionCompatibilityEx_TaskCompletedEventHandler QueryVMotionCompatibilityEx_TaskCompletedHandler;

        private CheckMigrate_TaskCompletedEventHandler CheckMigrate_TaskCompletedHandler;

        private CheckRelocate_TaskCompletedEventHandler CheckRelocate_TaskCompletedHandler;

        private CheckClone_TaskCompletedEventHandler CheckClone_TaskCompletedHandler;
        
        private AddGuestAliasCompletedEventHandler AddGuestAliasCompletedHandler;
        
        private RemoveGuestAliasCompletedEventHandler RemoveGuestAliasCompletedHandler;
        
        private RemoveGuestAliasByCertCompletedEventHandler RemoveGuestAliasByCertCompletedHandler;
        
        private ListGuestAliasesCompletedEventHandler ListGuestAliasesCompletedHandler;
        
        private ListGuestMappedAliasesCompletedEventHandler ListGuestMappedAliasesCompletedHandler;
        
        private ValidateCredentialsInGuestCompletedEventHandler ValidateCredentialsInGuestCompletedHandler;
        
        private AcquireCredentialsInGuestCompletedEventHandler AcquireCredentialsInGuestCompletedHandler;
        
        private ReleaseCredentialsInGuestCompletedEventHandler ReleaseCredentialsInGuestCompletedHandler;
        
        private MakeDirectoryInGuestCompletedEventHandler MakeDirectoryInGuestCompletedHandler;
        
        private DeleteFileInGuestCompletedEventHandler DeleteFileInGuestCompletedHandler;
        
        private DeleteDirectoryInGuestCompletedEventHandler DeleteDirectoryInGuestCompletedHandler;
        
        private MoveDirectoryInGuestCompletedEventHandler MoveDirectoryInGuestCompletedHandler;
        
        private MoveFileInGuestCompletedEventHandler MoveFileInGuestCompletedHandler;
        
        private CreateTemporaryFileInGuestCompletedEventHandler CreateTemporaryFileInGuestCompletedHandler;
        
        private CreateTemporaryDirectoryInGuestCompletedEventHandler CreateTemporaryDirectoryInGuestCompletedHandler;
        
        private ListFilesInGuestCompletedEventHandler ListFilesInGuestCompletedHandler;
        
        private ChangeFileAttributesInGuestCompletedEventHandler ChangeFileAttributesInGuestCompletedHandler;
        
        private InitiateFileTransferFromGuestCompletedEventHandler InitiateFileTransferFromGuestCompletedHandler;
        
        private InitiateFileTransferToGuestCompletedEventHandler InitiateFileTransferToGuestCompletedHandler;
        
        private StartProgramInGuestCompletedEventHandler StartProgramInGuestCompletedHandler;
        
        private ListProcessesInGuestCompletedEventHandler ListProcessesInGuestCompletedHandler;
        
        private TerminateProcessInGuestCompletedEventHandler TerminateProcessInGuestCompletedHandler;
        
        private ReadEnvironmentVariableInGuestCompletedEventHandler ReadEnvironmentVariableInGuestCompletedHandler;
        
        private CreateRegistryKeyInGuestCompletedEventHandler CreateRegistryKeyInGuestCompletedHandler;
        
        private ListRegistryKeysInGuestCompletedEventHandler ListRegistryKeysInGuestCompletedHandler;
        
        private DeleteRegistryKeyInGuestCompletedEventHandler DeleteRegistryKeyInGuestCompletedHandler;
        
        private SetRegistryValueInGuestCompletedEventHandler SetRegistryValueInGuestCompletedHandler;
        
        private ListRegistryValuesInGuestCompletedEventHandler ListRegistryValuesInGuestCompletedHandler;
        
        private DeleteRegistryValueInGuestCompletedEventHandler DeleteRegistryValueInGuestCompletedHandler;
        
    }
}
