#pragma warning disable 1591

namespace ViewApi {
    
    
    // The data contracts derived from DynamicData, so that XmlSerializer can read and write them by
    // xsi:type where a member is declared as a base type or as object (MapEntry.value).
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccessGroupBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccessGroupData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccessGroupInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADContainerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDomainHealthConnectionServerConnectionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDomainHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDomainInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminUserOrGroupInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminUserOrGroupLoginView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminUserOrGroupPermissionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminUserOrGroupPrivilegesInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminUserOrGroupView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADUserOrGroupBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADUserOrGroupExtendedData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADUserOrGroupInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADUserOrGroupSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADUserOrGroupView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationDiscoveryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationExecutionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationFileTypeData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationIconBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationIconInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationIconSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationIconSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationIconSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationOtherFileTypeData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageSnapshotIncompatibleReasons))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageSnapshotInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageVmIncompatibleReasons))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageVmInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CEIPLoginTypeSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorConnectorHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorHealthEnrollmentServerDomainHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorHealthEnrollmentServerHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOEnrollmentServerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionServerHealthConnectionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionServerHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationSpecData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationSpecIncompatibleReasons))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationSpecInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreClusterData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreClusterInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreIncompatibleReasons))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastorePathInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopAutomatedDesktopSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopBlackoutTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopCloneprepCustomizationSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopCustomizationSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopDeleteSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopDetailData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopDetailView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopGlobalEntitlementData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopInstantCloneDesktopProvisioningStatusData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopManualDesktopData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopManualDesktopSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopManualVirtualMachineData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopManualVirtualMachineDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopManualVirtualMachinesSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopNetworkInterfaceCardSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopNetworkLabelAssignmentSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopNoCustomizationSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopNonPersistentDiskSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopProvisioningStatusData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopPushImageSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopPushImageSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopQuickprepCustomizationSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopRDSDesktopData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopRDSDesktopSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopRebalanceSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopRecomposeSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopRefreshSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopSpecificNamingSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopSpecifiedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopSysprepCustomizationSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopTaskData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopTaskInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopViewStorageAcceleratorSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopVirtualCenterManagedCommonSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopVirtualCenterNamesData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopVirtualCenterNetworkingSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopVirtualMachineNamingSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagOperationRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitledUserOrGroupGloballyEntitledData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitledUserOrGroupGlobalSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitledUserOrGroupInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitledUserOrGroupLocallyEntitledData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitledUserOrGroupLocalSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitledUserOrGroupUserSessionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventDatabaseHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventDatabaseHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmAutomatedFarmData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmAutomatedFarmSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmBlackoutTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmDisplayProtocolSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmHealthMissingApplicationInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmHealthRDSServerHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmMirageConfigurationOverrides))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmMissingApplicationInstallationData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmNetworkInterfaceCardSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmNetworkLabelAssignmentSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmPatternNamingSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmRDSServerNamingSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmSessionSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmSpaceReclamationSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmViewComposerStorageSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmViewStorageAcceleratorSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmVirtualCenterDatastoreSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmVirtualCenterNetworkingSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmVirtualCenterProvisioningData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmVirtualCenterProvisioningSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmVirtualCenterStorageSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayAccessUserOrGroupData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayAccessUserOrGroupInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalEntitlementBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalEntitlementData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalEntitlementInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalFeatureSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalPreLogonSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalSessionPodSessionCounter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalURLRedirectionSchemeHandler))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HistoricalPerformanceData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostOrClusterIncompatibleReasons))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostOrClusterInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostOrClusterTreeContainer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostOrClusterTreeNode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantCloneEngineDomainAdministratorBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantCloneEngineDomainAdministratorInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantCloneEngineDomainAdministratorNamesData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JwtTokenData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JwtTokenGenerationSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JwtTokenInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizedMethodFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineAgentPairingData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineManagedMachineData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineMessageSecurityData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineNetworkLabelData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineRegisterResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineViewComposerData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineVirtualCenterData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineVirtualDiskData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MapEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkInterfaceCardData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkInterfaceCardInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkLabelInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkProxyConfigurationDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcoipAudioStatistics))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PcoipImagingStatistics))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersistentDiskGeneralData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersistentDiskInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersistentDiskStorageData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodAssignmentData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodAssignmentInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodEndpointHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodEndpointInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodFederationData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodFederationInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodFederationLocalConnectionServerStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodFederationLocalPodStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoliciesInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoliciesSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterAnd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterBetween))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterContains))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterEquals))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterNot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterNotEquals))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterOr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterStartsWith))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResults))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RADIUSAuthenticatorGeneralData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RADIUSAuthenticatorInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RADIUSAuthenticatorSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerAgentData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerAgentMaxSessionsData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerMessageSecurityData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerRegisterResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerRuntimeData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerSessionSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisteredPhysicalMachineBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisteredPhysicalMachineInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisteredPhysicalMachineMessageSecurityData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisteredPhysicalMachineRegisterResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteApplicationStatistics))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteProcessBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorCertificateSSOData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorGeneralData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorHealthConnectionServerConnectionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorServerData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecureString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityServerGeneralData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityServerHealthConnectionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityServerHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityServerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityServerMessageSecurityData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionLocalReferenceData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionLocalSummaryView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyslogFileData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyslogInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyslogUDPData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnauthenticatedAccessUserData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnauthenticatedAccessUserInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URLRedirectionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URLRedirectionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URLRedirectionSchemeHandler))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URLRedirectionSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEntitlementBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEntitlementInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserHomeSiteBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserHomeSiteInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewComposerDomainAdministratorBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewComposerDomainAdministratorInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewComposerHealthConnectionServerConnectionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewComposerHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewComposerHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterConcurrentOperationLimits))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterHealthConnectionServerConnectionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterHealthData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterHealthDatastoreData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterHealthHostData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterHealthInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterStorageAcceleratorData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterStorageAcceleratorHostOverride))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterViewComposerData))]
    public partial class DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class EntityAlreadyExists : ViewRuntimeFault {
        
        private EntityId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class EntityInUse : ViewRuntimeFault {
        
        private EntityId idField;
        
        private EntityId[] usedByField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("usedBy", Order=1)]
        public EntityId[] usedBy {
            get {
                return this.usedByField;
            }
            set {
                this.usedByField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class EntityNotFound : ViewRuntimeFault {
        
        private EntityId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GatewayAccessId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalFeatureSettings : DynamicData {
        
        private bool enableHelpdeskField;
        
        private bool enableHelpdeskFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableHelpdesk {
            get {
                return this.enableHelpdeskField;
            }
            set {
                this.enableHelpdeskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHelpdeskSpecified {
            get {
                return this.enableHelpdeskFieldSpecified;
            }
            set {
                this.enableHelpdeskFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalPreLogonSettings : DynamicData {
        
        private bool enableUIUsernameCachingField;
        
        private bool enableUIUsernameCachingFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableUIUsernameCaching {
            get {
                return this.enableUIUsernameCachingField;
            }
            set {
                this.enableUIUsernameCachingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUIUsernameCachingSpecified {
            get {
                return this.enableUIUsernameCachingFieldSpecified;
            }
            set {
                this.enableUIUsernameCachingFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalSessionPodSessionCounter : DynamicData {
        
        private PodId idField;
        
        private bool successField;
        
        private bool successFieldSpecified;
        
        private MethodFault faultField;
        
        private int countField;
        
        private bool countFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PodId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool successSpecified {
            get {
                return this.successFieldSpecified;
            }
            set {
                this.successFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalURLRedirectionSchemeHandler : DynamicData {
        
        private string urlSchemeField;
        
        private string typeField;
        
        private GlobalApplicationEntitlementId gaeSchemeHandlerField;
        
        private GlobalEntitlementId geSchemeHandlerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string urlScheme {
            get {
                return this.urlSchemeField;
            }
            set {
                this.urlSchemeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalApplicationEntitlementId gaeSchemeHandler {
            get {
                return this.gaeSchemeHandlerField;
            }
            set {
                this.gaeSchemeHandlerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GlobalEntitlementId geSchemeHandler {
            get {
                return this.geSchemeHandlerField;
            }
            set {
                this.geSchemeHandlerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class HistoricalPerformanceData : DynamicData {
        
        private double overallCpuField;
        
        private bool overallCpuFieldSpecified;
        
        private double overallMemoryField;
        
        private bool overallMemoryFieldSpecified;
        
        private double cpuField;
        
        private bool cpuFieldSpecified;
        
        private double memoryField;
        
        private bool memoryFieldSpecified;
        
        private long latencyField;
        
        private bool latencyFieldSpecified;
        
        private long diskIopsField;
        
        private bool diskIopsFieldSpecified;
        
        private long diskReadIopsField;
        
        private bool diskReadIopsFieldSpecified;
        
        private long diskWriteIopsField;
        
        private bool diskWriteIopsFieldSpecified;
        
        private long diskLatencyField;
        
        private bool diskLatencyFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double overallCpu {
            get {
                return this.overallCpuField;
            }
            set {
                this.overallCpuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overallCpuSpecified {
            get {
                return this.overallCpuFieldSpecified;
            }
            set {
                this.overallCpuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double overallMemory {
            get {
                return this.overallMemoryField;
            }
            set {
                this.overallMemoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overallMemorySpecified {
            get {
                return this.overallMemoryFieldSpecified;
            }
            set {
                this.overallMemoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double cpu {
            get {
                return this.cpuField;
            }
            set {
                this.cpuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpuSpecified {
            get {
                return this.cpuFieldSpecified;
            }
            set {
                this.cpuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double memory {
            get {
                return this.memoryField;
            }
            set {
                this.memoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memorySpecified {
            get {
                return this.memoryFieldSpecified;
            }
            set {
                this.memoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long latency {
            get {
                return this.latencyField;
            }
            set {
                this.latencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool latencySpecified {
            get {
                return this.latencyFieldSpecified;
            }
            set {
                this.latencyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long diskIops {
            get {
                return this.diskIopsField;
            }
            set {
                this.diskIopsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskIopsSpecified {
            get {
                return this.diskIopsFieldSpecified;
            }
            set {
                this.diskIopsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long diskReadIops {
            get {
                return this.diskReadIopsField;
            }
            set {
                this.diskReadIopsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskReadIopsSpecified {
            get {
                return this.diskReadIopsFieldSpecified;
            }
            set {
                this.diskReadIopsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long diskWriteIops {
            get {
                return this.diskWriteIopsField;
            }
            set {
                this.diskWriteIopsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskWriteIopsSpecified {
            get {
                return this.diskWriteIopsFieldSpecified;
            }
            set {
                this.diskWriteIopsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public long diskLatency {
            get {
                return this.diskLatencyField;
            }
            set {
                this.diskLatencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskLatencySpecified {
            get {
                return this.diskLatencyFieldSpecified;
            }
            set {
                this.diskLatencyFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InsufficientPermission : SecurityError {
        
        private EntityId resourceField;
        
        private string[] privilegesField;
        
        private AccessGroupId accessGroupField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityId resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("privileges", Order=1)]
        public string[] privileges {
            get {
                return this.privilegesField;
            }
            set {
                this.privilegesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccessGroupId accessGroup {
            get {
                return this.accessGroupField;
            }
            set {
                this.accessGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InvalidArgument : ViewRuntimeFault {
        
        private string parameterNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string parameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InvalidDomainCredentials : ViewRuntimeFault {
        
        private EntityId idField;
        
        private ADDomainId domainField;
        
        private string netbiosDomainNameField;
        
        private string dnsDomainNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ADDomainId domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string netbiosDomainName {
            get {
                return this.netbiosDomainNameField;
            }
            set {
                this.netbiosDomainNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string dnsDomainName {
            get {
                return this.dnsDomainNameField;
            }
            set {
                this.dnsDomainNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InvalidLicense : ViewRuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InvalidQuery : ViewRuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InvalidRequest : ViewRuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InvalidState : ViewRuntimeFault {
        
        private EntityId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class InvalidType : ViewRuntimeFault {
        
        private string parameterNameField;
        
        private string expectedTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string parameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string expectedType {
            get {
                return this.expectedTypeField;
            }
            set {
                this.expectedTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class LocalizedMethodFault : DynamicData {
        
        private MethodFault faultField;
        
        private string localizedMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string localizedMessage {
            get {
                return this.localizedMessageField;
            }
            set {
                this.localizedMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class MapEntry : DynamicData {
        
        private string keyField;
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class PartialFailureFault : ViewServerFault {
        
        private int resultCountField;
        
        private bool resultCountFieldSpecified;
        
        private int successCountField;
        
        private bool successCountFieldSpecified;
        
        private PartialFailureFaultResult[] resultsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int resultCount {
            get {
                return this.resultCountField;
            }
            set {
                this.resultCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool resultCountSpecified {
            get {
                return this.resultCountFieldSpecified;
            }
            set {
                this.resultCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int successCount {
            get {
                return this.successCountField;
            }
            set {
                this.successCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool successCountSpecified {
            get {
                return this.successCountFieldSpecified;
            }
            set {
                this.successCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("results", Order=2)]
        public PartialFailureFaultResult[] results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PcoipAudioStatistics : DynamicData {
        
        private long bytesReceivedField;
        
        private bool bytesReceivedFieldSpecified;
        
        private long bytesSentField;
        
        private bool bytesSentFieldSpecified;
        
        private long rxBandwidthField;
        
        private bool rxBandwidthFieldSpecified;
        
        private long txBandwidthField;
        
        private bool txBandwidthFieldSpecified;
        
        private long txBandwidthLimitField;
        
        private bool txBandwidthLimitFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long bytesReceived {
            get {
                return this.bytesReceivedField;
            }
            set {
                this.bytesReceivedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesReceivedSpecified {
            get {
                return this.bytesReceivedFieldSpecified;
            }
            set {
                this.bytesReceivedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesSent {
            get {
                return this.bytesSentField;
            }
            set {
                this.bytesSentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesSentSpecified {
            get {
                return this.bytesSentFieldSpecified;
            }
            set {
                this.bytesSentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long rxBandwidth {
            get {
                return this.rxBandwidthField;
            }
            set {
                this.rxBandwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBandwidthSpecified {
            get {
                return this.rxBandwidthFieldSpecified;
            }
            set {
                this.rxBandwidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long txBandwidth {
            get {
                return this.txBandwidthField;
            }
            set {
                this.txBandwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBandwidthSpecified {
            get {
                return this.txBandwidthFieldSpecified;
            }
            set {
                this.txBandwidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long txBandwidthLimit {
            get {
                return this.txBandwidthLimitField;
            }
            set {
                this.txBandwidthLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBandwidthLimitSpecified {
            get {
                return this.txBandwidthLimitFieldSpecified;
            }
            set {
                this.txBandwidthLimitFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class PcoipImagingStatistics : DynamicData {
        
        private long bytesReceivedField;
        
        private bool bytesReceivedFieldSpecified;
        
        private long bytesSentField;
        
        private bool bytesSentFieldSpecified;
        
        private long rxBandwidthField;
        
        private bool rxBandwidthFieldSpecified;
        
        private long txBandwidthField;
        
        private bool txBandwidthFieldSpecified;
        
        private long encodedFramesField;
        
        private bool encodedFramesFieldSpecified;
        
        private long activeMinimumQualityField;
        
        private bool activeMinimumQualityFieldSpecified;
        
        private long decoderCapabilityField;
        
        private bool decoderCapabilityFieldSpecified;
        
        private long megapixelField;
        
        private bool megapixelFieldSpecified;
        
        private long svgaDevTapFramesField;
        
        private bool svgaDevTapFramesFieldSpecified;
        
        private long negativeAcknowledgementsField;
        
        private bool negativeAcknowledgementsFieldSpecified;
        
        private long apex2800OffloadField;
        
        private bool apex2800OffloadFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long bytesReceived {
            get {
                return this.bytesReceivedField;
            }
            set {
                this.bytesReceivedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesReceivedSpecified {
            get {
                return this.bytesReceivedFieldSpecified;
            }
            set {
                this.bytesReceivedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesSent {
            get {
                return this.bytesSentField;
            }
            set {
                this.bytesSentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesSentSpecified {
            get {
                return this.bytesSentFieldSpecified;
            }
            set {
                this.bytesSentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long rxBandwidth {
            get {
                return this.rxBandwidthField;
            }
            set {
                this.rxBandwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rxBandwidthSpecified {
            get {
                return this.rxBandwidthFieldSpecified;
            }
            set {
                this.rxBandwidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long txBandwidth {
            get {
                return this.txBandwidthField;
            }
            set {
                this.txBandwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool txBandwidthSpecified {
            get {
                return this.txBandwidthFieldSpecified;
            }
            set {
                this.txBandwidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long encodedFrames {
            get {
                return this.encodedFramesField;
            }
            set {
                this.encodedFramesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encodedFramesSpecified {
            get {
                return this.encodedFramesFieldSpecified;
            }
            set {
                this.encodedFramesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long activeMinimumQuality {
            get {
                return this.activeMinimumQualityField;
            }
            set {
                this.activeMinimumQualityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeMinimumQualitySpecified {
            get {
                return this.activeMinimumQualityFieldSpecified;
            }
            set {
                this.activeMinimumQualityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long decoderCapability {
            get {
                return this.decoderCapabilityField;
            }
            set {
                this.decoderCapabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decoderCapabilitySpecified {
            get {
                return this.decoderCapabilityFieldSpecified;
            }
            set {
                this.decoderCapabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long megapixel {
            get {
                return this.megapixelField;
            }
            set {
                this.megapixelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool megapixelSpecified {
            get {
                return this.megapixelFieldSpecified;
            }
            set {
                this.megapixelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public long svgaDevTapFrames {
            get {
                return this.svgaDevTapFramesField;
            }
            set {
                this.svgaDevTapFramesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool svgaDevTapFramesSpecified {
            get {
                return this.svgaDevTapFramesFieldSpecified;
            }
            set {
                this.svgaDevTapFramesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public long negativeAcknowledgements {
            get {
                return this.negativeAcknowledgementsField;
            }
            set {
                this.negativeAcknowledgementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool negativeAcknowledgementsSpecified {
            get {
                return this.negativeAcknowledgementsFieldSpecified;
            }
            set {
                this.negativeAcknowledgementsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public long apex2800Offload {
            get {
                return this.apex2800OffloadField;
            }
            set {
                this.apex2800OffloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool apex2800OffloadSpecified {
            get {
                return this.apex2800OffloadFieldSpecified;
            }
            set {
                this.apex2800OffloadFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryDefinition : DynamicData {
        
        private string queryEntityTypeField;
        
        private QueryFilter filterField;
        
        private string sortByField;
        
        private bool sortDescendingField;
        
        private bool sortDescendingFieldSpecified;
        
        private int startingOffsetField;
        
        private bool startingOffsetFieldSpecified;
        
        private int limitField;
        
        private bool limitFieldSpecified;
        
        private int maxPageSizeField;
        
        private bool maxPageSizeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string queryEntityType {
            get {
                return this.queryEntityTypeField;
            }
            set {
                this.queryEntityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public QueryFilter filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool sortDescending {
            get {
                return this.sortDescendingField;
            }
            set {
                this.sortDescendingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortDescendingSpecified {
            get {
                return this.sortDescendingFieldSpecified;
            }
            set {
                this.sortDescendingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int startingOffset {
            get {
                return this.startingOffsetField;
            }
            set {
                this.startingOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startingOffsetSpecified {
            get {
                return this.startingOffsetFieldSpecified;
            }
            set {
                this.startingOffsetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool limitSpecified {
            get {
                return this.limitFieldSpecified;
            }
            set {
                this.limitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int maxPageSize {
            get {
                return this.maxPageSizeField;
            }
            set {
                this.maxPageSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPageSizeSpecified {
            get {
                return this.maxPageSizeFieldSpecified;
            }
            set {
                this.maxPageSizeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterAnd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterBetween))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterContains))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterEquals))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterNot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterNotEquals))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterOr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryFilterStartsWith))]
    public partial class QueryFilter : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterAnd : QueryFilter {
        
        private QueryFilter[] filtersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("filters", Order=0)]
        public QueryFilter[] filters {
            get {
                return this.filtersField;
            }
            set {
                this.filtersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterBetween : QueryFilter {
        
        private string memberNameField;
        
        private object fromValueField;
        
        private object toValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object fromValue {
            get {
                return this.fromValueField;
            }
            set {
                this.fromValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object toValue {
            get {
                return this.toValueField;
            }
            set {
                this.toValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterContains : QueryFilter {
        
        private string memberNameField;
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterEquals : QueryFilter {
        
        private string memberNameField;
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterNot : QueryFilter {
        
        private QueryFilter filterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryFilter filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterNotEquals : QueryFilter {
        
        private string memberNameField;
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterOr : QueryFilter {
        
        private QueryFilter[] filtersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("filters", Order=0)]
        public QueryFilter[] filters {
            get {
                return this.filtersField;
            }
            set {
                this.filtersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryFilterStartsWith : QueryFilter {
        
        private string memberNameField;
        
        private object valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class QueryResults : DynamicData {
        
        private QueryId idField;
        
        private int startingOffsetField;
        
        private bool startingOffsetFieldSpecified;
        
        private int remainingCountField;
        
        private bool remainingCountFieldSpecified;
        
        private object[] resultsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int startingOffset {
            get {
                return this.startingOffsetField;
            }
            set {
                this.startingOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startingOffsetSpecified {
            get {
                return this.startingOffsetFieldSpecified;
            }
            set {
                this.startingOffsetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int remainingCount {
            get {
                return this.remainingCountField;
            }
            set {
                this.remainingCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remainingCountSpecified {
            get {
                return this.remainingCountFieldSpecified;
            }
            set {
                this.remainingCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("results", Order=3)]
        public object[] results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SecureString : DynamicData {
        
        private byte[] utf8StringField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] utf8String {
            get {
                return this.utf8StringField;
            }
            set {
                this.utf8StringField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientPermission))]
    public partial class SecurityError : RuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ServerSpec : DynamicData {
        
        private string serverNameField;
        
        private int portField;
        
        private bool portFieldSpecified;
        
        private bool useSSLField;
        
        private bool useSSLFieldSpecified;
        
        private string userNameField;
        
        private SecureString passwordField;
        
        private string serverTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serverName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool portSpecified {
            get {
                return this.portFieldSpecified;
            }
            set {
                this.portFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool useSSL {
            get {
                return this.useSSLField;
            }
            set {
                this.useSSLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSSLSpecified {
            get {
                return this.useSSLFieldSpecified;
            }
            set {
                this.useSSLFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SecureString password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string serverType {
            get {
                return this.serverTypeField;
            }
            set {
                this.serverTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class UnexpectedFault : ViewRuntimeFault {
        
        private string causeStringField;
        
        private string[] causeStackTraceField;
        
        private string errorCodeField;
        
        private MapEntry[] errorAttributesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string causeString {
            get {
                return this.causeStringField;
            }
            set {
                this.causeStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("causeStackTrace", Order=1)]
        public string[] causeStackTrace {
            get {
                return this.causeStackTraceField;
            }
            set {
                this.causeStackTraceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("errorAttributes", Order=3)]
        public MapEntry[] errorAttributes {
            get {
                return this.errorAttributesField;
            }
            set {
                this.errorAttributesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityAlreadyExists))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityInUse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDomainCredentials))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidLicense))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnexpectedFault))]
    public partial class ViewRuntimeFault : RuntimeFault {
        
        private string errorMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartialFailureFault))]
    public partial class ViewServerFault : MethodFault {
        
        private string errorMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
}
