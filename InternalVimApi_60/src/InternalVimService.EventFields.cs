// Generated: the backing delegate fields of the completion events declared with explicit add/remove
// accessors, which no file of this part declares.
namespace InternalVimApi_60 {
    
    public partial class InternalVimService {
        
        /// <summary>Handlers of UnbindVnicCompleted.</summary>
        private UnbindVnicCompletedEventHandler unbindVnicCompleted;
        
        /// <summary>Handlers of QueryMigrationDependenciesCompleted.</summary>
        private QueryMigrationDependenciesCompletedEventHandler queryMigrationDependenciesCompleted;
        
        /// <summary>Handlers of QueryModulesCompleted.</summary>
        private QueryModulesCompletedEventHandler queryModulesCompleted;
        
        /// <summary>Handlers of UpdateModuleOptionStringCompleted.</summary>
        private UpdateModuleOptionStringCompletedEventHandler updateModuleOptionStringCompleted;
        
        /// <summary>Handlers of QueryConfiguredModuleOptionStringCompleted.</summary>
        private QueryConfiguredModuleOptionStringCompletedEventHandler queryConfiguredModuleOptionStringCompleted;
        
        /// <summary>Handlers of CreateUserCompleted.</summary>
        private CreateUserCompletedEventHandler createUserCompleted;
        
        /// <summary>Handlers of UpdateUserCompleted.</summary>
        private UpdateUserCompletedEventHandler updateUserCompleted;
        
        /// <summary>Handlers of CreateGroupCompleted.</summary>
        private CreateGroupCompletedEventHandler createGroupCompleted;
        
        /// <summary>Handlers of RemoveUserCompleted.</summary>
        private RemoveUserCompletedEventHandler removeUserCompleted;
        
        /// <summary>Handlers of RemoveGroupCompleted.</summary>
        private RemoveGroupCompletedEventHandler removeGroupCompleted;
        
        /// <summary>Handlers of AssignUserToGroupCompleted.</summary>
        private AssignUserToGroupCompletedEventHandler assignUserToGroupCompleted;
        
        /// <summary>Handlers of UnassignUserFromGroupCompleted.</summary>
        private UnassignUserFromGroupCompletedEventHandler unassignUserFromGroupCompleted;
        
        /// <summary>Handlers of LowLevelCreateVm_TaskCompleted.</summary>
        private LowLevelCreateVm_TaskCompletedEventHandler abv;
        
        /// <summary>Handlers of DeleteVm_TaskCompleted.</summary>
        private DeleteVm_TaskCompletedEventHandler abw;
        
        /// <summary>Handlers of DeleteVmExceptDisks_TaskCompleted.</summary>
        private DeleteVmExceptDisks_TaskCompletedEventHandler abx;
        
        /// <summary>Handlers of RetrieveVmRecoveryInfo_TaskCompleted.</summary>
        private RetrieveVmRecoveryInfo_TaskCompletedEventHandler aby;
        
        /// <summary>Handlers of RetrieveLastVmMigrationStatus_TaskCompleted.</summary>
        private RetrieveLastVmMigrationStatus_TaskCompletedEventHandler abz;
        
        /// <summary>Handlers of LLPMReconfigVM_TaskCompleted.</summary>
        private LLPMReconfigVM_TaskCompletedEventHandler aca;
        
        /// <summary>Handlers of ReloadDisks_TaskCompleted.</summary>
        private ReloadDisks_TaskCompletedEventHandler acb;
        
        /// <summary>Handlers of LowLevelConsolidateDisks_TaskCompleted.</summary>
        private LowLevelConsolidateDisks_TaskCompletedEventHandler acc;
        
        /// <summary>Handlers of RelayoutSnapshots_TaskCompleted.</summary>
        private RelayoutSnapshots_TaskCompletedEventHandler acd;
        
        /// <summary>Handlers of LowLevelReserveFilesCompleted.</summary>
        private LowLevelReserveFilesCompletedEventHandler lowLevelReserveFilesCompleted;
        
        /// <summary>Handlers of LowLevelDeleteFilesCompleted.</summary>
        private LowLevelDeleteFilesCompletedEventHandler lowLevelDeleteFilesCompleted;
        
        /// <summary>Handlers of LowLevelExtractNvramContent_TaskCompleted.</summary>
        private LowLevelExtractNvramContent_TaskCompletedEventHandler acg;
        
        /// <summary>Handlers of ReconfigureServiceConsoleReservationCompleted.</summary>
        private ReconfigureServiceConsoleReservationCompletedEventHandler reconfigureServiceConsoleReservationCompleted;
        
        /// <summary>Handlers of ReconfigureVirtualMachineReservationCompleted.</summary>
        private ReconfigureVirtualMachineReservationCompletedEventHandler reconfigureVirtualMachineReservationCompleted;
        
        /// <summary>Handlers of RefreshNetworkSystemCompleted.</summary>
        private RefreshNetworkSystemCompletedEventHandler refreshNetworkSystemCompleted;
        
        /// <summary>Handlers of InvokeHostNetworkTransactionCallCompleted.</summary>
        private InvokeHostNetworkTransactionCallCompletedEventHandler invokeHostNetworkTransactionCallCompleted;
        
        /// <summary>Handlers of CommitNetworkTransactionCompleted.</summary>
        private CommitNetworkTransactionCompletedEventHandler commitNetworkTransactionCompleted;
        
        /// <summary>Handlers of PerformHostOpaqueNetworkDataOperationCompleted.</summary>
        private PerformHostOpaqueNetworkDataOperationCompletedEventHandler performHostOpaqueNetworkDataOperationCompleted;
        
        /// <summary>Handlers of CreateEntryCompleted.</summary>
        private CreateEntryCompletedEventHandler createEntryCompleted;
        
        /// <summary>Handlers of UpdateEntryCompleted.</summary>
        private UpdateEntryCompletedEventHandler updateEntryCompleted;
        
        /// <summary>Handlers of QueryEntryCompleted.</summary>
        private QueryEntryCompletedEventHandler queryEntryCompleted;
        
        /// <summary>Handlers of CheckHostPatch_TaskCompleted.</summary>
        private CheckHostPatch_TaskCompletedEventHandler adr;
        
        /// <summary>Handlers of ScanHostPatch_TaskCompleted.</summary>
        private ScanHostPatch_TaskCompletedEventHandler ads;
        
        /// <summary>Handlers of ScanHostPatchV2_TaskCompleted.</summary>
        private ScanHostPatchV2_TaskCompletedEventHandler adt;
        
        /// <summary>Handlers of StageHostPatch_TaskCompleted.</summary>
        private StageHostPatch_TaskCompletedEventHandler adu;
        
        /// <summary>Handlers of InstallHostPatch_TaskCompleted.</summary>
        private InstallHostPatch_TaskCompletedEventHandler adv;
        
        /// <summary>Handlers of InstallHostPatchV2_TaskCompleted.</summary>
        private InstallHostPatchV2_TaskCompletedEventHandler adw;
        
        /// <summary>Handlers of UninstallHostPatch_TaskCompleted.</summary>
        private UninstallHostPatch_TaskCompletedEventHandler adx;
        
        /// <summary>Handlers of QueryHostPatch_TaskCompleted.</summary>
        private QueryHostPatch_TaskCompletedEventHandler ady;
        
        /// <summary>Handlers of RefreshCompleted.</summary>
        private RefreshCompletedEventHandler refreshCompleted;
        
        /// <summary>Handlers of UpdatePassthruConfigCompleted.</summary>
        private UpdatePassthruConfigCompletedEventHandler updatePassthruConfigCompleted;
        
        /// <summary>Handlers of ConfigurePowerPolicyCompleted.</summary>
        private ConfigurePowerPolicyCompletedEventHandler configurePowerPolicyCompleted;
        
        /// <summary>Handlers of UpdateServicePolicyCompleted.</summary>
        private UpdateServicePolicyCompletedEventHandler updateServicePolicyCompleted;
        
        /// <summary>Handlers of StartServiceCompleted.</summary>
        private StartServiceCompletedEventHandler startServiceCompleted;
        
        /// <summary>Handlers of StopServiceCompleted.</summary>
        private StopServiceCompletedEventHandler stopServiceCompleted;
        
        /// <summary>Handlers of RestartServiceCompleted.</summary>
        private RestartServiceCompletedEventHandler restartServiceCompleted;
        
        /// <summary>Handlers of UninstallServiceCompleted.</summary>
        private UninstallServiceCompletedEventHandler uninstallServiceCompleted;
        
        /// <summary>Handlers of RefreshServicesCompleted.</summary>
        private RefreshServicesCompletedEventHandler refreshServicesCompleted;
        
        /// <summary>Handlers of ReconfigureSnmpAgentCompleted.</summary>
        private ReconfigureSnmpAgentCompletedEventHandler reconfigureSnmpAgentCompleted;
        
        /// <summary>Handlers of SendTestNotificationCompleted.</summary>
        private SendTestNotificationCompletedEventHandler sendTestNotificationCompleted;
        
        /// <summary>Handlers of RetrieveDiskPartitionInfoCompleted.</summary>
        private RetrieveDiskPartitionInfoCompletedEventHandler retrieveDiskPartitionInfoCompleted;
        
        /// <summary>Handlers of MountVffsVolumeCompleted.</summary>
        private MountVffsVolumeCompletedEventHandler mountVffsVolumeCompleted;
        
        /// <summary>Handlers of UnmountVffsVolumeCompleted.</summary>
        private UnmountVffsVolumeCompletedEventHandler unmountVffsVolumeCompleted;
        
        /// <summary>Handlers of DeleteVffsVolumeStateCompleted.</summary>
        private DeleteVffsVolumeStateCompletedEventHandler deleteVffsVolumeStateCompleted;
        
        /// <summary>Handlers of RescanVffsCompleted.</summary>
        private RescanVffsCompletedEventHandler rescanVffsCompleted;
        
        /// <summary>Handlers of QueryAvailableSsdsCompleted.</summary>
        private QueryAvailableSsdsCompletedEventHandler queryAvailableSsdsCompleted;
        
        /// <summary>Handlers of SetNFSUserCompleted.</summary>
        private SetNFSUserCompletedEventHandler setNFSUserCompleted;
        
        /// <summary>Handlers of ChangeNFSUserPasswordCompleted.</summary>
        private ChangeNFSUserPasswordCompletedEventHandler changeNFSUserPasswordCompleted;
        
        /// <summary>Handlers of QueryNFSUserCompleted.</summary>
        private QueryNFSUserCompletedEventHandler queryNFSUserCompleted;
        
        /// <summary>Handlers of ClearNFSUserCompleted.</summary>
        private ClearNFSUserCompletedEventHandler clearNFSUserCompleted;
        
        /// <summary>Handlers of TurnDiskLocatorLedOn_TaskCompleted.</summary>
        private TurnDiskLocatorLedOn_TaskCompletedEventHandler agt;
        
        /// <summary>Handlers of TurnDiskLocatorLedOff_TaskCompleted.</summary>
        private TurnDiskLocatorLedOff_TaskCompletedEventHandler agu;
        
        /// <summary>Handlers of MarkAsSsd_TaskCompleted.</summary>
        private MarkAsSsd_TaskCompletedEventHandler agv;
        
        /// <summary>Handlers of MarkAsNonSsd_TaskCompleted.</summary>
        private MarkAsNonSsd_TaskCompletedEventHandler agw;
        
        /// <summary>Handlers of MarkAsLocal_TaskCompleted.</summary>
        private MarkAsLocal_TaskCompletedEventHandler agx;
        
        /// <summary>Handlers of MarkAsNonLocal_TaskCompleted.</summary>
        private MarkAsNonLocal_TaskCompletedEventHandler agy;
        
        /// <summary>Handlers of QueryIoFilterProviderIdCompleted.</summary>
        private QueryIoFilterProviderIdCompletedEventHandler queryIoFilterProviderIdCompleted;
        
        /// <summary>Handlers of FetchIoFilterSharedSecretCompleted.</summary>
        private FetchIoFilterSharedSecretCompletedEventHandler fetchIoFilterSharedSecretCompleted;
        
        /// <summary>Handlers of QueryProcessInfoCompleted.</summary>
        private QueryProcessInfoCompletedEventHandler queryProcessInfoCompleted;
        
        /// <summary>Handlers of RequestIdentityCompleted.</summary>
        private RequestIdentityCompletedEventHandler requestIdentityCompleted;
        
        /// <summary>Handlers of VerifyCredentialCompleted.</summary>
        private VerifyCredentialCompletedEventHandler verifyCredentialCompleted;
        
        /// <summary>Handlers of GenerateReportCompleted.</summary>
        private GenerateReportCompletedEventHandler generateReportCompleted;
        
        /// <summary>Handlers of ConfigureVFlashResourceEx_TaskCompleted.</summary>
        private ConfigureVFlashResourceEx_TaskCompletedEventHandler ahf;
        
        /// <summary>Handlers of HostConfigureVFlashResourceCompleted.</summary>
        private HostConfigureVFlashResourceCompletedEventHandler hostConfigureVFlashResourceCompleted;
        
        /// <summary>Handlers of HostRemoveVFlashResourceCompleted.</summary>
        private HostRemoveVFlashResourceCompletedEventHandler hostRemoveVFlashResourceCompleted;
        
        /// <summary>Handlers of HostConfigVFlashCacheCompleted.</summary>
        private HostConfigVFlashCacheCompletedEventHandler hostConfigVFlashCacheCompleted;
        
        /// <summary>Handlers of HostGetVFlashModuleDefaultConfigCompleted.</summary>
        private HostGetVFlashModuleDefaultConfigCompletedEventHandler hostGetVFlashModuleDefaultConfigCompleted;
        
        /// <summary>Handlers of PrepareSourceCompleted.</summary>
        private PrepareSourceCompletedEventHandler prepareSourceCompleted;
        
        /// <summary>Handlers of PrepareSourceEx_TaskCompleted.</summary>
        private PrepareSourceEx_TaskCompletedEventHandler ahl;
        
        /// <summary>Handlers of PrepareDestinationCompleted.</summary>
        private PrepareDestinationCompletedEventHandler prepareDestinationCompleted;
        
        /// <summary>Handlers of PrepareDestinationEx_TaskCompleted.</summary>
        private PrepareDestinationEx_TaskCompletedEventHandler ahn;
        
        /// <summary>Handlers of InitiateDestinationCompleted.</summary>
        private InitiateDestinationCompletedEventHandler initiateDestinationCompleted;
        
        /// <summary>Handlers of InitiateSource_TaskCompleted.</summary>
        private InitiateSource_TaskCompletedEventHandler ahp;
        
        /// <summary>Handlers of InitiateSourceEx_TaskCompleted.</summary>
        private InitiateSourceEx_TaskCompletedEventHandler ahq;
        
        /// <summary>Handlers of CompleteSourceCompleted.</summary>
        private CompleteSourceCompletedEventHandler completeSourceCompleted;
        
        /// <summary>Handlers of CompleteDestinationCompleted.</summary>
        private CompleteDestinationCompletedEventHandler completeDestinationCompleted;
        
        /// <summary>Handlers of UpgradeDestination_TaskCompleted.</summary>
        private UpgradeDestination_TaskCompletedEventHandler aht;
        
        /// <summary>Handlers of UpdateMemMirrorFlagCompleted.</summary>
        private UpdateMemMirrorFlagCompletedEventHandler updateMemMirrorFlagCompleted;
        
        /// <summary>Handlers of UpdateIpConfigCompleted.</summary>
        private UpdateIpConfigCompletedEventHandler updateIpConfigCompleted;
        
        /// <summary>Handlers of SelectVnicCompleted.</summary>
        private SelectVnicCompletedEventHandler selectVnicCompleted;
        
        /// <summary>Handlers of DeselectVnicCompleted.</summary>
        private DeselectVnicCompletedEventHandler deselectVnicCompleted;
        
        /// <summary>Handlers of QueryNetConfigCompleted.</summary>
        private QueryNetConfigCompletedEventHandler queryNetConfigCompleted;
        
        /// <summary>Handlers of SelectVnicForNicTypeCompleted.</summary>
        private SelectVnicForNicTypeCompletedEventHandler selectVnicForNicTypeCompleted;
        
        /// <summary>Handlers of DeselectVnicForNicTypeCompleted.</summary>
        private DeselectVnicForNicTypeCompletedEventHandler deselectVnicForNicTypeCompleted;
        
        /// <summary>Handlers of UpdateAccessCompleted.</summary>
        private UpdateAccessCompletedEventHandler updateAccessCompleted;
        
        /// <summary>Handlers of RetrieveGrantedServicesCompleted.</summary>
        private RetrieveGrantedServicesCompletedEventHandler retrieveGrantedServicesCompleted;
        
        /// <summary>Handlers of QueryAccessToServiceCompleted.</summary>
        private QueryAccessToServiceCompletedEventHandler queryAccessToServiceCompleted;
        
        /// <summary>Handlers of QueryCmmdsCompleted.</summary>
        private QueryCmmdsCompletedEventHandler queryCmmdsCompleted;
        
        /// <summary>Handlers of QueryPhysicalVsanDisksCompleted.</summary>
        private QueryPhysicalVsanDisksCompletedEventHandler queryPhysicalVsanDisksCompleted;
        
        /// <summary>Handlers of QueryVsanObjectsCompleted.</summary>
        private QueryVsanObjectsCompletedEventHandler queryVsanObjectsCompleted;
        
        /// <summary>Handlers of QueryObjectsOnPhysicalVsanDiskCompleted.</summary>
        private QueryObjectsOnPhysicalVsanDiskCompletedEventHandler queryObjectsOnPhysicalVsanDiskCompleted;
        
        /// <summary>Handlers of AbdicateDomOwnershipCompleted.</summary>
        private AbdicateDomOwnershipCompletedEventHandler abdicateDomOwnershipCompleted;
        
        /// <summary>Handlers of QueryVsanStatisticsCompleted.</summary>
        private QueryVsanStatisticsCompletedEventHandler queryVsanStatisticsCompleted;
        
        /// <summary>Handlers of ReconfigureDomObjectCompleted.</summary>
        private ReconfigureDomObjectCompletedEventHandler reconfigureDomObjectCompleted;
        
        /// <summary>Handlers of SchedulerLocksExpiredCompleted.</summary>
        private SchedulerLocksExpiredCompletedEventHandler schedulerLocksExpiredCompleted;
        
        /// <summary>Handlers of LocksReleasedCompleted.</summary>
        private LocksReleasedCompletedEventHandler locksReleasedCompleted;
        
        /// <summary>Handlers of LocksExpiredCompleted.</summary>
        private LocksExpiredCompletedEventHandler locksExpiredCompleted;
        
        /// <summary>Handlers of AcquireLockSLMCompleted.</summary>
        private AcquireLockSLMCompletedEventHandler acquireLockSLMCompleted;
        
        /// <summary>Handlers of ReleaseCompleted.</summary>
        private ReleaseCompletedEventHandler releaseCompleted;
        
        /// <summary>Handlers of ExtendLockLeaseCompleted.</summary>
        private ExtendLockLeaseCompletedEventHandler extendLockLeaseCompleted;
        
        /// <summary>Handlers of RegisterWorkflowStepCompleted.</summary>
        private RegisterWorkflowStepCompletedEventHandler registerWorkflowStepCompleted;
        
        /// <summary>Handlers of UnregisterStepCompleted.</summary>
        private UnregisterStepCompletedEventHandler unregisterStepCompleted;
        
        /// <summary>Handlers of DisableStepCompleted.</summary>
        private DisableStepCompletedEventHandler disableStepCompleted;
        
        /// <summary>Handlers of EnableStepCompleted.</summary>
        private EnableStepCompletedEventHandler enableStepCompleted;
        
        /// <summary>Handlers of RegisterPrecheckCompleted.</summary>
        private RegisterPrecheckCompletedEventHandler registerPrecheckCompleted;
        
        /// <summary>Handlers of RegisterLockHandlerCompleted.</summary>
        private RegisterLockHandlerCompletedEventHandler registerLockHandlerCompleted;
        
        /// <summary>Handlers of ExecuteWorkflowCompleted.</summary>
        private ExecuteWorkflowCompletedEventHandler executeWorkflowCompleted;
        
        /// <summary>Handlers of ExecuteStepCompleted.</summary>
        private ExecuteStepCompletedEventHandler executeStepCompleted;
        
        /// <summary>Handlers of UndoStepCompleted.</summary>
        private UndoStepCompletedEventHandler undoStepCompleted;
        
        /// <summary>Handlers of RemoveEntityPermissionCompleted.</summary>
        private RemoveEntityPermissionCompletedEventHandler removeEntityPermissionCompleted;
        
        /// <summary>Handlers of FinalizeStepCompleted.</summary>
        private FinalizeStepCompletedEventHandler finalizeStepCompleted;
        
        /// <summary>Handlers of QueryOptionsCompleted.</summary>
        private QueryOptionsCompletedEventHandler queryOptionsCompleted;
        
        /// <summary>Handlers of UpdateOptionsCompleted.</summary>
        private UpdateOptionsCompletedEventHandler updateOptionsCompleted;
        
        /// <summary>Handlers of CheckCompliance_TaskCompleted.</summary>
        private CheckCompliance_TaskCompletedEventHandler akd;
        
        /// <summary>Handlers of QueryComplianceStatusCompleted.</summary>
        private QueryComplianceStatusCompletedEventHandler queryComplianceStatusCompleted;
        
        /// <summary>Handlers of ClearComplianceStatusCompleted.</summary>
        private ClearComplianceStatusCompletedEventHandler clearComplianceStatusCompleted;
        
        /// <summary>Handlers of QueryExpressionMetadataCompleted.</summary>
        private QueryExpressionMetadataCompletedEventHandler queryExpressionMetadataCompleted;
        
        /// <summary>Handlers of RetrieveDescriptionCompleted.</summary>
        private RetrieveDescriptionCompletedEventHandler retrieveDescriptionCompleted;
        
        /// <summary>Handlers of DestroyProfileCompleted.</summary>
        private DestroyProfileCompletedEventHandler destroyProfileCompleted;
        
        /// <summary>Handlers of AssociateProfileCompleted.</summary>
        private AssociateProfileCompletedEventHandler associateProfileCompleted;
        
        /// <summary>Handlers of DissociateProfileCompleted.</summary>
        private DissociateProfileCompletedEventHandler dissociateProfileCompleted;
        
        /// <summary>Handlers of CheckProfileCompliance_TaskCompleted.</summary>
        private CheckProfileCompliance_TaskCompletedEventHandler akl;
        
        /// <summary>Handlers of ExportProfileCompleted.</summary>
        private ExportProfileCompletedEventHandler exportProfileCompleted;
        
        /// <summary>Handlers of CreateProfileCompleted.</summary>
        private CreateProfileCompletedEventHandler createProfileCompleted;
        
        /// <summary>Handlers of QueryPolicyMetadataCompleted.</summary>
        private QueryPolicyMetadataCompletedEventHandler queryPolicyMetadataCompleted;
        
        /// <summary>Handlers of FindAssociatedProfileCompleted.</summary>
        private FindAssociatedProfileCompletedEventHandler findAssociatedProfileCompleted;
        
        /// <summary>Handlers of UpdateClusterProfileCompleted.</summary>
        private UpdateClusterProfileCompletedEventHandler updateClusterProfileCompleted;
        
        /// <summary>Handlers of UpdateReferenceHostCompleted.</summary>
        private UpdateReferenceHostCompletedEventHandler updateReferenceHostCompleted;
        
        /// <summary>Handlers of UpdateHostProfileCompleted.</summary>
        private UpdateHostProfileCompletedEventHandler updateHostProfileCompleted;
        
        /// <summary>Handlers of ValidateHostProfileCompleted.</summary>
        private ValidateHostProfileCompletedEventHandler validateHostProfileCompleted;
        
        /// <summary>Handlers of ExecuteHostProfileCompleted.</summary>
        private ExecuteHostProfileCompletedEventHandler executeHostProfileCompleted;
        
        /// <summary>Handlers of ApplyHostConfig_TaskCompleted.</summary>
        private ApplyHostConfig_TaskCompletedEventHandler akv;
        
        /// <summary>Handlers of GenerateConfigTaskListCompleted.</summary>
        private GenerateConfigTaskListCompletedEventHandler generateConfigTaskListCompleted;
        
        /// <summary>Handlers of GenerateHostProfileTaskList_TaskCompleted.</summary>
        private GenerateHostProfileTaskList_TaskCompletedEventHandler akx;
        
        /// <summary>Handlers of QueryHostProfileMetadataCompleted.</summary>
        private QueryHostProfileMetadataCompletedEventHandler queryHostProfileMetadataCompleted;
        
        /// <summary>Handlers of QueryHostProfileCategoryMetadataCompleted.</summary>
        private QueryHostProfileCategoryMetadataCompletedEventHandler queryHostProfileCategoryMetadataCompleted;
        
        /// <summary>Handlers of QueryDisabledMethodsCompleted.</summary>
        private QueryDisabledMethodsCompletedEventHandler queryDisabledMethodsCompleted;
        
        /// <summary>Handlers of QueryHostProfileComponentMetadataCompleted.</summary>
        private QueryHostProfileComponentMetadataCompletedEventHandler queryHostProfileComponentMetadataCompleted;
        
        /// <summary>Handlers of QueryProfileStructureCompleted.</summary>
        private QueryProfileStructureCompletedEventHandler queryProfileStructureCompleted;
        
        /// <summary>Handlers of CreateDefaultProfileCompleted.</summary>
        private CreateDefaultProfileCompletedEventHandler createDefaultProfileCompleted;
        
        /// <summary>Handlers of UpdateAnswerFile_TaskCompleted.</summary>
        private UpdateAnswerFile_TaskCompletedEventHandler ald;
        
        /// <summary>Handlers of ValidateAnswerFileCompleted.</summary>
        private ValidateAnswerFileCompletedEventHandler validateAnswerFileCompleted;
        
        /// <summary>Handlers of RetrieveAnswerFileCompleted.</summary>
        private RetrieveAnswerFileCompletedEventHandler retrieveAnswerFileCompleted;
        
        /// <summary>Handlers of RetrieveAnswerFileForProfileCompleted.</summary>
        private RetrieveAnswerFileForProfileCompletedEventHandler retrieveAnswerFileForProfileCompleted;
        
        /// <summary>Handlers of ExportAnswerFile_TaskCompleted.</summary>
        private ExportAnswerFile_TaskCompletedEventHandler alh;
        
        /// <summary>Handlers of CheckAnswerFileStatus_TaskCompleted.</summary>
        private CheckAnswerFileStatus_TaskCompletedEventHandler ali;
        
        /// <summary>Handlers of QueryAnswerFileStatusCompleted.</summary>
        private QueryAnswerFileStatusCompletedEventHandler queryAnswerFileStatusCompleted;
        
        /// <summary>Handlers of CheckHostComplianceCompleted.</summary>
        private CheckHostComplianceCompletedEventHandler checkHostComplianceCompleted;
        
        /// <summary>Handlers of HostdQueryExpressionMetadataCompleted.</summary>
        private HostdQueryExpressionMetadataCompletedEventHandler hostdQueryExpressionMetadataCompleted;
        
        /// <summary>Handlers of GetDefaultComplianceCompleted.</summary>
        private GetDefaultComplianceCompletedEventHandler getDefaultComplianceCompleted;
        
        /// <summary>Handlers of DisableMethodsCompleted.</summary>
        private DisableMethodsCompletedEventHandler disableMethodsCompleted;
        
        /// <summary>Handlers of ResetListViewCompleted.</summary>
        private ResetListViewCompletedEventHandler resetListViewCompleted;
        
        /// <summary>Handlers of ResetListViewFromViewCompleted.</summary>
        private ResetListViewFromViewCompletedEventHandler resetListViewFromViewCompleted;
        
        /// <summary>Handlers of DestroyViewCompleted.</summary>
        private DestroyViewCompletedEventHandler destroyViewCompleted;
        
        /// <summary>Handlers of CreateInventoryViewCompleted.</summary>
        private CreateInventoryViewCompletedEventHandler createInventoryViewCompleted;
        
        /// <summary>Handlers of CreateContainerViewCompleted.</summary>
        private CreateContainerViewCompletedEventHandler createContainerViewCompleted;
        
        /// <summary>Handlers of CreateListViewCompleted.</summary>
        private CreateListViewCompletedEventHandler createListViewCompleted;
        
        /// <summary>Handlers of CreateListViewFromViewCompleted.</summary>
        private CreateListViewFromViewCompletedEventHandler createListViewFromViewCompleted;
        
        /// <summary>Handlers of StartBackupCompleted.</summary>
        private StartBackupCompletedEventHandler startBackupCompleted;
        
        /// <summary>Handlers of AbortBackupCompleted.</summary>
        private AbortBackupCompletedEventHandler abortBackupCompleted;
        
        /// <summary>Handlers of NotifySnapshotCompletionCompleted.</summary>
        private NotifySnapshotCompletionCompletedEventHandler notifySnapshotCompletionCompleted;
        
        /// <summary>Handlers of BackupProtocolEventCompleted.</summary>
        private BackupProtocolEventCompletedEventHandler backupProtocolEventCompleted;
        
        /// <summary>Handlers of UpdateMetadataCompleted.</summary>
        private UpdateMetadataCompletedEventHandler updateMetadataCompleted;
        
        /// <summary>Handlers of EnableMethodsCompleted.</summary>
        private EnableMethodsCompletedEventHandler enableMethodsCompleted;
        
        /// <summary>Handlers of RetrieveMetadataCompleted.</summary>
        private RetrieveMetadataCompletedEventHandler retrieveMetadataCompleted;
        
        /// <summary>Handlers of RetrieveAllMetadataCompleted.</summary>
        private RetrieveAllMetadataCompletedEventHandler retrieveAllMetadataCompleted;
        
        /// <summary>Handlers of ClearMetadataCompleted.</summary>
        private ClearMetadataCompletedEventHandler clearMetadataCompleted;
        
        /// <summary>Handlers of CreateNamespaceCompleted.</summary>
        private CreateNamespaceCompletedEventHandler createNamespaceCompleted;
        
        /// <summary>Handlers of DeleteNamespaceCompleted.</summary>
        private DeleteNamespaceCompletedEventHandler deleteNamespaceCompleted;
        
        /// <summary>Handlers of DeleteAllNamespacesCompleted.</summary>
        private DeleteAllNamespacesCompletedEventHandler deleteAllNamespacesCompleted;
        
        /// <summary>Handlers of UpdateNamespaceCompleted.</summary>
        private UpdateNamespaceCompletedEventHandler updateNamespaceCompleted;
        
        /// <summary>Handlers of QueryNamespaceCompleted.</summary>
        private QueryNamespaceCompletedEventHandler queryNamespaceCompleted;
        
        /// <summary>Handlers of ListNamespacesCompleted.</summary>
        private ListNamespacesCompletedEventHandler listNamespacesCompleted;
        
        /// <summary>Handlers of SendEventToGuestCompleted.</summary>
        private SendEventToGuestCompletedEventHandler sendEventToGuestCompleted;
        
        /// <summary>Handlers of FetchEventsFromGuestCompleted.</summary>
        private FetchEventsFromGuestCompletedEventHandler fetchEventsFromGuestCompleted;
        
        /// <summary>Handlers of UpdateDataCompleted.</summary>
        private UpdateDataCompletedEventHandler updateDataCompleted;
        
        /// <summary>Handlers of RetrieveDataCompleted.</summary>
        private RetrieveDataCompletedEventHandler retrieveDataCompleted;
        
        /// <summary>Handlers of PauseCompleted.</summary>
        private PauseCompletedEventHandler pauseCompleted;
        
        /// <summary>Handlers of UnpauseCompleted.</summary>
        private UnpauseCompletedEventHandler unpauseCompleted;
        
        /// <summary>Handlers of PowerOnPaused_TaskCompleted.</summary>
        private PowerOnPaused_TaskCompletedEventHandler anq;
        
        /// <summary>Handlers of RevertToSnapshot_TaskCompleted.</summary>
        private RevertToSnapshot_TaskCompletedEventHandler anr;
        
        /// <summary>Handlers of RemoveSnapshot_TaskCompleted.</summary>
        private RemoveSnapshot_TaskCompletedEventHandler ans;
        
        /// <summary>Handlers of RenameSnapshotCompleted.</summary>
        private RenameSnapshotCompletedEventHandler renameSnapshotCompleted;
        
        /// <summary>Handlers of CreateLinkedClone_TaskCompleted.</summary>
        private CreateLinkedClone_TaskCompletedEventHandler anu;
        
        /// <summary>Handlers of ExportSnapshotCompleted.</summary>
        private ExportSnapshotCompletedEventHandler exportSnapshotCompleted;
        
        /// <summary>Handlers of CheckCompatibility_TaskCompleted.</summary>
        private CheckCompatibility_TaskCompletedEventHandler anw;
        
        /// <summary>Handlers of CheckVMCompatibility_TaskCompleted.</summary>
        private CheckVMCompatibility_TaskCompletedEventHandler anx;
        
        /// <summary>Handlers of QueryVMotionCompatibilityEx_TaskCompleted.</summary>
        private QueryVMotionCompatibilityEx_TaskCompletedEventHandler any;
        
        /// <summary>Handlers of CheckMigrate_TaskCompleted.</summary>
        private CheckMigrate_TaskCompletedEventHandler anz;
        
        /// <summary>Handlers of HasPrivilegeOnEntityCompleted.</summary>
        private HasPrivilegeOnEntityCompletedEventHandler hasPrivilegeOnEntityCompleted;
        
        /// <summary>Handlers of CheckRelocate_TaskCompleted.</summary>
        private CheckRelocate_TaskCompletedEventHandler aoa;
        
        /// <summary>Handlers of CheckClone_TaskCompleted.</summary>
        private CheckClone_TaskCompletedEventHandler aob;
        
        /// <summary>Handlers of AddGuestAliasCompleted.</summary>
        private AddGuestAliasCompletedEventHandler addGuestAliasCompleted;
        
        /// <summary>Handlers of RemoveGuestAliasCompleted.</summary>
        private RemoveGuestAliasCompletedEventHandler removeGuestAliasCompleted;
        
        /// <summary>Handlers of RemoveGuestAliasByCertCompleted.</summary>
        private RemoveGuestAliasByCertCompletedEventHandler removeGuestAliasByCertCompleted;
        
        /// <summary>Handlers of ListGuestAliasesCompleted.</summary>
        private ListGuestAliasesCompletedEventHandler listGuestAliasesCompleted;
        
        /// <summary>Handlers of ListGuestMappedAliasesCompleted.</summary>
        private ListGuestMappedAliasesCompletedEventHandler listGuestMappedAliasesCompleted;
        
        /// <summary>Handlers of ValidateCredentialsInGuestCompleted.</summary>
        private ValidateCredentialsInGuestCompletedEventHandler validateCredentialsInGuestCompleted;
        
        /// <summary>Handlers of AcquireCredentialsInGuestCompleted.</summary>
        private AcquireCredentialsInGuestCompletedEventHandler acquireCredentialsInGuestCompleted;
        
        /// <summary>Handlers of ReleaseCredentialsInGuestCompleted.</summary>
        private ReleaseCredentialsInGuestCompletedEventHandler releaseCredentialsInGuestCompleted;
        
        /// <summary>Handlers of MakeDirectoryInGuestCompleted.</summary>
        private MakeDirectoryInGuestCompletedEventHandler makeDirectoryInGuestCompleted;
        
        /// <summary>Handlers of DeleteFileInGuestCompleted.</summary>
        private DeleteFileInGuestCompletedEventHandler deleteFileInGuestCompleted;
        
        /// <summary>Handlers of DeleteDirectoryInGuestCompleted.</summary>
        private DeleteDirectoryInGuestCompletedEventHandler deleteDirectoryInGuestCompleted;
        
        /// <summary>Handlers of MoveDirectoryInGuestCompleted.</summary>
        private MoveDirectoryInGuestCompletedEventHandler moveDirectoryInGuestCompleted;
        
        /// <summary>Handlers of MoveFileInGuestCompleted.</summary>
        private MoveFileInGuestCompletedEventHandler moveFileInGuestCompleted;
        
        /// <summary>Handlers of CreateTemporaryFileInGuestCompleted.</summary>
        private CreateTemporaryFileInGuestCompletedEventHandler createTemporaryFileInGuestCompleted;
        
        /// <summary>Handlers of CreateTemporaryDirectoryInGuestCompleted.</summary>
        private CreateTemporaryDirectoryInGuestCompletedEventHandler createTemporaryDirectoryInGuestCompleted;
        
        /// <summary>Handlers of ListFilesInGuestCompleted.</summary>
        private ListFilesInGuestCompletedEventHandler listFilesInGuestCompleted;
        
        /// <summary>Handlers of ChangeFileAttributesInGuestCompleted.</summary>
        private ChangeFileAttributesInGuestCompletedEventHandler changeFileAttributesInGuestCompleted;
        
        /// <summary>Handlers of InitiateFileTransferFromGuestCompleted.</summary>
        private InitiateFileTransferFromGuestCompletedEventHandler initiateFileTransferFromGuestCompleted;
        
        /// <summary>Handlers of InitiateFileTransferToGuestCompleted.</summary>
        private InitiateFileTransferToGuestCompletedEventHandler initiateFileTransferToGuestCompleted;
        
        /// <summary>Handlers of StartProgramInGuestCompleted.</summary>
        private StartProgramInGuestCompletedEventHandler startProgramInGuestCompleted;
        
        /// <summary>Handlers of ListProcessesInGuestCompleted.</summary>
        private ListProcessesInGuestCompletedEventHandler listProcessesInGuestCompleted;
        
        /// <summary>Handlers of TerminateProcessInGuestCompleted.</summary>
        private TerminateProcessInGuestCompletedEventHandler terminateProcessInGuestCompleted;
        
        /// <summary>Handlers of ReadEnvironmentVariableInGuestCompleted.</summary>
        private ReadEnvironmentVariableInGuestCompletedEventHandler readEnvironmentVariableInGuestCompleted;
        
        /// <summary>Handlers of CreateRegistryKeyInGuestCompleted.</summary>
        private CreateRegistryKeyInGuestCompletedEventHandler createRegistryKeyInGuestCompleted;
        
        /// <summary>Handlers of HasPrivilegeOnEntitiesCompleted.</summary>
        private HasPrivilegeOnEntitiesCompletedEventHandler hasPrivilegeOnEntitiesCompleted;
        
        /// <summary>Handlers of ListRegistryKeysInGuestCompleted.</summary>
        private ListRegistryKeysInGuestCompletedEventHandler listRegistryKeysInGuestCompleted;
        
        /// <summary>Handlers of DeleteRegistryKeyInGuestCompleted.</summary>
        private DeleteRegistryKeyInGuestCompletedEventHandler deleteRegistryKeyInGuestCompleted;
        
        /// <summary>Handlers of SetRegistryValueInGuestCompleted.</summary>
        private SetRegistryValueInGuestCompletedEventHandler setRegistryValueInGuestCompleted;
        
        /// <summary>Handlers of ListRegistryValuesInGuestCompleted.</summary>
        private ListRegistryValuesInGuestCompletedEventHandler listRegistryValuesInGuestCompleted;
        
        /// <summary>Handlers of DeleteRegistryValueInGuestCompleted.</summary>
        private DeleteRegistryValueInGuestCompletedEventHandler deleteRegistryValueInGuestCompleted;
        
        /// <summary>Handlers of QueryPermissionsCompleted.</summary>
        private QueryPermissionsCompletedEventHandler queryPermissionsCompleted;
        
        /// <summary>Handlers of ConfigureDigest_TaskCompleted.</summary>
        private ConfigureDigest_TaskCompletedEventHandler ar;
        
        /// <summary>Handlers of RecomputeDigest_TaskCompleted.</summary>
        private RecomputeDigest_TaskCompletedEventHandler at;
        
        /// <summary>Handlers of QueryDigestInfoCompleted.</summary>
        private QueryDigestInfoCompletedEventHandler queryDigestInfoCompleted;
        
        /// <summary>Handlers of QueryDigestRuntimeStatusCompleted.</summary>
        private QueryDigestRuntimeStatusCompletedEventHandler queryDigestRuntimeStatusCompleted;
        
        /// <summary>Handlers of CertMgrRefreshCACertificatesAndCRLs_TaskCompleted.</summary>
        private CertMgrRefreshCACertificatesAndCRLs_TaskCompletedEventHandler aw;
        
        /// <summary>Handlers of CertMgrRefreshCertificates_TaskCompleted.</summary>
        private CertMgrRefreshCertificates_TaskCompletedEventHandler ax;
        
        /// <summary>Handlers of CertMgrRevokeCertificates_TaskCompleted.</summary>
        private CertMgrRevokeCertificates_TaskCompletedEventHandler ay;
        
        /// <summary>Handlers of ReconfigureCluster_TaskCompleted.</summary>
        private ReconfigureCluster_TaskCompletedEventHandler az;
        
        /// <summary>Handlers of ApplyRecommendationCompleted.</summary>
        private ApplyRecommendationCompletedEventHandler applyRecommendationCompleted;
        
        /// <summary>Handlers of CancelRecommendationCompleted.</summary>
        private CancelRecommendationCompletedEventHandler cancelRecommendationCompleted;
        
        /// <summary>Handlers of RecommendHostsForVmCompleted.</summary>
        private RecommendHostsForVmCompletedEventHandler recommendHostsForVmCompleted;
        
        /// <summary>Handlers of AddHost_TaskCompleted.</summary>
        private AddHost_TaskCompletedEventHandler bd;
        
        /// <summary>Handlers of AddHostWithAdminDisabled_TaskCompleted.</summary>
        private AddHostWithAdminDisabled_TaskCompletedEventHandler be;
        
        /// <summary>Handlers of MoveInto_TaskCompleted.</summary>
        private MoveInto_TaskCompletedEventHandler bf;
        
        /// <summary>Handlers of MoveHostInto_TaskCompleted.</summary>
        private MoveHostInto_TaskCompletedEventHandler bg;
        
        /// <summary>Handlers of RefreshRecommendationCompleted.</summary>
        private RefreshRecommendationCompletedEventHandler refreshRecommendationCompleted;
        
        /// <summary>Handlers of EvcManagerCompleted.</summary>
        private EvcManagerCompletedEventHandler evcManagerCompleted;
        
        /// <summary>Handlers of TransitionalEVCManagerCompleted.</summary>
        private TransitionalEVCManagerCompletedEventHandler transitionalEVCManagerCompleted;
        
        /// <summary>Handlers of RetrieveDasAdvancedRuntimeInfoCompleted.</summary>
        private RetrieveDasAdvancedRuntimeInfoCompletedEventHandler retrieveDasAdvancedRuntimeInfoCompleted;
        
        /// <summary>Handlers of DrsConfigureCorrelationDetectorCompleted.</summary>
        private DrsConfigureCorrelationDetectorCompletedEventHandler drsConfigureCorrelationDetectorCompleted;
        
        /// <summary>Handlers of DrsQueryCorrelationResultCompleted.</summary>
        private DrsQueryCorrelationResultCompletedEventHandler drsQueryCorrelationResultCompleted;
        
        /// <summary>Handlers of QueryConfigOptionDescriptorCompleted.</summary>
        private QueryConfigOptionDescriptorCompletedEventHandler queryConfigOptionDescriptorCompleted;
        
        /// <summary>Handlers of QueryConfigOptionCompleted.</summary>
        private QueryConfigOptionCompletedEventHandler queryConfigOptionCompleted;
        
        /// <summary>Handlers of QueryConfigOptionExCompleted.</summary>
        private QueryConfigOptionExCompletedEventHandler queryConfigOptionExCompleted;
        
        /// <summary>Handlers of QueryConfigTargetCompleted.</summary>
        private QueryConfigTargetCompletedEventHandler queryConfigTargetCompleted;
        
        /// <summary>Handlers of QueryTargetCapabilitiesCompleted.</summary>
        private QueryTargetCapabilitiesCompletedEventHandler queryTargetCapabilitiesCompleted;
        
        /// <summary>Handlers of QueryProvisioningPolicyCompleted.</summary>
        private QueryProvisioningPolicyCompletedEventHandler queryProvisioningPolicyCompleted;
        
        /// <summary>Handlers of UpdateAgentVmInfoCompleted.</summary>
        private UpdateAgentVmInfoCompletedEventHandler updateAgentVmInfoCompleted;
        
        /// <summary>Handlers of QueryAgentVmInfoCompleted.</summary>
        private QueryAgentVmInfoCompletedEventHandler queryAgentVmInfoCompleted;
        
        /// <summary>Handlers of UpdateComputeResourceAgentInfoCompleted.</summary>
        private UpdateComputeResourceAgentInfoCompletedEventHandler updateComputeResourceAgentInfoCompleted;
        
        /// <summary>Handlers of QueryComputeResourceAgentInfoCompleted.</summary>
        private QueryComputeResourceAgentInfoCompletedEventHandler queryComputeResourceAgentInfoCompleted;
        
        /// <summary>Handlers of setCustomValueCompleted.</summary>
        private setCustomValueCompletedEventHandler setCustomValueCompletedHandlers;
        
        /// <summary>Handlers of UnregisterExtensionCompleted.</summary>
        private UnregisterExtensionCompletedEventHandler unregisterExtensionCompleted;
        
        /// <summary>Handlers of FindExtensionCompleted.</summary>
        private FindExtensionCompletedEventHandler findExtensionCompleted;
        
        /// <summary>Handlers of RegisterExtensionCompleted.</summary>
        private RegisterExtensionCompletedEventHandler registerExtensionCompleted;
        
        /// <summary>Handlers of UpdateExtensionCompleted.</summary>
        private UpdateExtensionCompletedEventHandler updateExtensionCompleted;
        
        /// <summary>Handlers of GetPublicKeyCompleted.</summary>
        private GetPublicKeyCompletedEventHandler getPublicKeyCompleted;
        
        /// <summary>Handlers of SetPublicKeyCompleted.</summary>
        private SetPublicKeyCompletedEventHandler setPublicKeyCompleted;
        
        /// <summary>Handlers of SetExtensionCertificateCompleted.</summary>
        private SetExtensionCertificateCompletedEventHandler setExtensionCertificateCompleted;
        
        /// <summary>Handlers of UpdateExtensionDataCompleted.</summary>
        private UpdateExtensionDataCompletedEventHandler updateExtensionDataCompleted;
        
        /// <summary>Handlers of QueryExtensionDataCompleted.</summary>
        private QueryExtensionDataCompletedEventHandler queryExtensionDataCompleted;
        
        /// <summary>Handlers of QueryExtensionDataKeysCompleted.</summary>
        private QueryExtensionDataKeysCompletedEventHandler queryExtensionDataKeysCompleted;
        
        /// <summary>Handlers of ClearExtensionDataCompleted.</summary>
        private ClearExtensionDataCompletedEventHandler clearExtensionDataCompleted;
        
        /// <summary>Handlers of QueryExtensionDataUsageCompleted.</summary>
        private QueryExtensionDataUsageCompletedEventHandler queryExtensionDataUsageCompleted;
        
        /// <summary>Handlers of QueryManagedByCompleted.</summary>
        private QueryManagedByCompletedEventHandler queryManagedByCompleted;
        
        /// <summary>Handlers of QueryExtensionIpAllocationUsageCompleted.</summary>
        private QueryExtensionIpAllocationUsageCompletedEventHandler queryExtensionIpAllocationUsageCompleted;
        
        /// <summary>Handlers of HbrFullSync_TaskCompleted.</summary>
        private HbrFullSync_TaskCompletedEventHandler gp;
        
        /// <summary>Handlers of HbrCreateInstance_TaskCompleted.</summary>
        private HbrCreateInstance_TaskCompletedEventHandler gq;
        
        /// <summary>Handlers of HbrStartOfflineInstance_TaskCompleted.</summary>
        private HbrStartOfflineInstance_TaskCompletedEventHandler gr;
        
        /// <summary>Handlers of HbrStopOfflineInstanceCompleted.</summary>
        private HbrStopOfflineInstanceCompletedEventHandler hbrStopOfflineInstanceCompleted;
        
        /// <summary>Handlers of HbrQueryReplicationStateCompleted.</summary>
        private HbrQueryReplicationStateCompletedEventHandler hbrQueryReplicationStateCompleted;
        
        /// <summary>Handlers of HbrQueryReplicationCapabilitiesCompleted.</summary>
        private HbrQueryReplicationCapabilitiesCompletedEventHandler hbrQueryReplicationCapabilitiesCompleted;
        
        /// <summary>Handlers of SetCollectorPageSizeCompleted.</summary>
        private SetCollectorPageSizeCompletedEventHandler setCollectorPageSizeCompleted;
        
        /// <summary>Handlers of RewindCollectorCompleted.</summary>
        private RewindCollectorCompletedEventHandler rewindCollectorCompleted;
        
        /// <summary>Handlers of ResetCollectorCompleted.</summary>
        private ResetCollectorCompletedEventHandler resetCollectorCompleted;
        
        /// <summary>Handlers of DestroyCollectorCompleted.</summary>
        private DestroyCollectorCompletedEventHandler destroyCollectorCompleted;
        
        /// <summary>Handlers of QueryTpmAttestationReportCompleted.</summary>
        private QueryTpmAttestationReportCompletedEventHandler queryTpmAttestationReportCompleted;
        
        /// <summary>Handlers of QueryHostConnectionInfoCompleted.</summary>
        private QueryHostConnectionInfoCompletedEventHandler queryHostConnectionInfoCompleted;
        
        /// <summary>Handlers of RetrieveInternalCapabilityCompleted.</summary>
        private RetrieveInternalCapabilityCompletedEventHandler retrieveInternalCapabilityCompleted;
        
        /// <summary>Handlers of RetrieveInternalConfigManagerCompleted.</summary>
        private RetrieveInternalConfigManagerCompletedEventHandler retrieveInternalConfigManagerCompleted;
        
        /// <summary>Handlers of UpdateSystemResourcesCompleted.</summary>
        private UpdateSystemResourcesCompletedEventHandler updateSystemResourcesCompleted;
        
        /// <summary>Handlers of UpdateSystemSwapConfigurationCompleted.</summary>
        private UpdateSystemSwapConfigurationCompletedEventHandler updateSystemSwapConfigurationCompleted;
        
        /// <summary>Handlers of ReconnectHost_TaskCompleted.</summary>
        private ReconnectHost_TaskCompletedEventHandler hf;
        
        /// <summary>Handlers of DisconnectHost_TaskCompleted.</summary>
        private DisconnectHost_TaskCompletedEventHandler hg;
        
        /// <summary>Handlers of EnterMaintenanceMode_TaskCompleted.</summary>
        private EnterMaintenanceMode_TaskCompletedEventHandler hh;
        
        /// <summary>Handlers of ExitMaintenanceMode_TaskCompleted.</summary>
        private ExitMaintenanceMode_TaskCompletedEventHandler hi;
        
        /// <summary>Handlers of RebootHost_TaskCompleted.</summary>
        private RebootHost_TaskCompletedEventHandler hj;
        
        /// <summary>Handlers of ShutdownHost_TaskCompleted.</summary>
        private ShutdownHost_TaskCompletedEventHandler hk;
        
        /// <summary>Handlers of PowerDownHostToStandBy_TaskCompleted.</summary>
        private PowerDownHostToStandBy_TaskCompletedEventHandler hl;
        
        /// <summary>Handlers of PowerUpHostFromStandBy_TaskCompleted.</summary>
        private PowerUpHostFromStandBy_TaskCompletedEventHandler hm;
        
        /// <summary>Handlers of QueryMemoryOverheadCompleted.</summary>
        private QueryMemoryOverheadCompletedEventHandler queryMemoryOverheadCompleted;
        
        /// <summary>Handlers of QueryMemoryOverheadExCompleted.</summary>
        private QueryMemoryOverheadExCompletedEventHandler queryMemoryOverheadExCompleted;
        
        /// <summary>Handlers of UpdateFeatureInUseCompleted.</summary>
        private UpdateFeatureInUseCompletedEventHandler updateFeatureInUseCompleted;
        
        /// <summary>Handlers of RegisterEntityCompleted.</summary>
        private RegisterEntityCompletedEventHandler registerEntityCompleted;
        
        /// <summary>Handlers of UnregisterEntityCompleted.</summary>
        private UnregisterEntityCompletedEventHandler unregisterEntityCompleted;
        
        /// <summary>Handlers of UpdateUsageCompleted.</summary>
        private UpdateUsageCompletedEventHandler updateUsageCompleted;
        
        /// <summary>Handlers of UploadLicenseFileCompleted.</summary>
        private UploadLicenseFileCompletedEventHandler uploadLicenseFileCompleted;
        
        /// <summary>Handlers of QueryAssignedLicensesExCompleted.</summary>
        private QueryAssignedLicensesExCompletedEventHandler queryAssignedLicensesExCompleted;
        
        /// <summary>Handlers of UpdateEntityCompleted.</summary>
        private UpdateEntityCompletedEventHandler updateEntityCompleted;
        
        /// <summary>Handlers of UpdateEntitiesPropertiesCompleted.</summary>
        private UpdateEntitiesPropertiesCompletedEventHandler updateEntitiesPropertiesCompleted;
        
        /// <summary>Handlers of QueryEntityLicenseDataCompleted.</summary>
        private QueryEntityLicenseDataCompletedEventHandler queryEntityLicenseDataCompleted;
        
        /// <summary>Handlers of QueryAssociatedLicenseDataCompleted.</summary>
        private QueryAssociatedLicenseDataCompletedEventHandler queryAssociatedLicenseDataCompleted;
        
        /// <summary>Handlers of UpdateAssociatedLicenseDataCompleted.</summary>
        private UpdateAssociatedLicenseDataCompletedEventHandler updateAssociatedLicenseDataCompleted;
        
        /// <summary>Handlers of ApplyAssociatedLicenseDataCompleted.</summary>
        private ApplyAssociatedLicenseDataCompletedEventHandler applyAssociatedLicenseDataCompleted;
        
        /// <summary>Handlers of QuerySupportedFeaturesCompleted.</summary>
        private QuerySupportedFeaturesCompletedEventHandler querySupportedFeaturesCompleted;
        
        /// <summary>Handlers of QueryLicenseSourceAvailabilityCompleted.</summary>
        private QueryLicenseSourceAvailabilityCompletedEventHandler queryLicenseSourceAvailabilityCompleted;
        
        /// <summary>Handlers of QueryLicenseUsageCompleted.</summary>
        private QueryLicenseUsageCompletedEventHandler queryLicenseUsageCompleted;
        
        /// <summary>Handlers of SetLicenseEditionCompleted.</summary>
        private SetLicenseEditionCompletedEventHandler setLicenseEditionCompleted;
        
        /// <summary>Handlers of CheckLicenseFeatureCompleted.</summary>
        private CheckLicenseFeatureCompletedEventHandler checkLicenseFeatureCompleted;
        
        /// <summary>Handlers of EnableFeatureCompleted.</summary>
        private EnableFeatureCompletedEventHandler enableFeatureCompleted;
        
        /// <summary>Handlers of DisableFeatureCompleted.</summary>
        private DisableFeatureCompletedEventHandler disableFeatureCompleted;
        
        /// <summary>Handlers of ConfigureLicenseSourceCompleted.</summary>
        private ConfigureLicenseSourceCompletedEventHandler configureLicenseSourceCompleted;
        
        /// <summary>Handlers of UpdateLicenseCompleted.</summary>
        private UpdateLicenseCompletedEventHandler updateLicenseCompleted;
        
        /// <summary>Handlers of AddLicenseCompleted.</summary>
        private AddLicenseCompletedEventHandler addLicenseCompleted;
        
        /// <summary>Handlers of RemoveLicenseCompleted.</summary>
        private RemoveLicenseCompletedEventHandler removeLicenseCompleted;
        
        /// <summary>Handlers of DecodeLicenseCompleted.</summary>
        private DecodeLicenseCompletedEventHandler decodeLicenseCompleted;
        
        /// <summary>Handlers of UpdateLicenseLabelCompleted.</summary>
        private UpdateLicenseLabelCompletedEventHandler updateLicenseLabelCompleted;
        
        /// <summary>Handlers of RemoveLicenseLabelCompleted.</summary>
        private RemoveLicenseLabelCompletedEventHandler removeLicenseLabelCompleted;
        
        /// <summary>Handlers of QueryLicenseDataManagerCompleted.</summary>
        private QueryLicenseDataManagerCompletedEventHandler queryLicenseDataManagerCompleted;
        
        /// <summary>Handlers of TerminateFaultTolerantVM_TaskCompleted.</summary>
        private TerminateFaultTolerantVM_TaskCompletedEventHandler tk;
        
        /// <summary>Handlers of DisableSecondaryVM_TaskCompleted.</summary>
        private DisableSecondaryVM_TaskCompletedEventHandler tl;
        
        /// <summary>Handlers of EnableSecondaryVM_TaskCompleted.</summary>
        private EnableSecondaryVM_TaskCompletedEventHandler tm;
        
        /// <summary>Handlers of SetDisplayTopologyCompleted.</summary>
        private SetDisplayTopologyCompletedEventHandler setDisplayTopologyCompleted;
        
        /// <summary>Handlers of StartRecording_TaskCompleted.</summary>
        private StartRecording_TaskCompletedEventHandler tp;
        
        /// <summary>Handlers of StopRecording_TaskCompleted.</summary>
        private StopRecording_TaskCompletedEventHandler tq;
        
        /// <summary>Handlers of StartReplaying_TaskCompleted.</summary>
        private StartReplaying_TaskCompletedEventHandler tr;
        
        /// <summary>Handlers of StopReplaying_TaskCompleted.</summary>
        private StopReplaying_TaskCompletedEventHandler ts;
        
        /// <summary>Handlers of PromoteDisks_TaskCompleted.</summary>
        private PromoteDisks_TaskCompletedEventHandler tt;
        
        /// <summary>Handlers of CreateScreenshot_TaskCompleted.</summary>
        private CreateScreenshot_TaskCompletedEventHandler tu;
        
        /// <summary>Handlers of QueryChangedDiskAreasCompleted.</summary>
        private QueryChangedDiskAreasCompletedEventHandler queryChangedDiskAreasCompleted;
        
        /// <summary>Handlers of QueryUnownedFilesCompleted.</summary>
        private QueryUnownedFilesCompletedEventHandler queryUnownedFilesCompleted;
        
        /// <summary>Handlers of reloadVirtualMachineFromPath_TaskCompleted.</summary>
        private reloadVirtualMachineFromPath_TaskCompletedEventHandler tx;
        
        /// <summary>Handlers of QueryFaultToleranceCompatibilityCompleted.</summary>
        private QueryFaultToleranceCompatibilityCompletedEventHandler queryFaultToleranceCompatibilityCompleted;
        
        /// <summary>Handlers of QueryFaultToleranceCompatibilityExCompleted.</summary>
        private QueryFaultToleranceCompatibilityExCompletedEventHandler queryFaultToleranceCompatibilityExCompleted;
        
        /// <summary>Handlers of InvokeFSR_TaskCompleted.</summary>
        private InvokeFSR_TaskCompletedEventHandler ua;
        
        /// <summary>Handlers of TerminateVMCompleted.</summary>
        private TerminateVMCompletedEventHandler terminateVMCompleted;
        
        /// <summary>Handlers of IsNativeSnapshotCapableCompleted.</summary>
        private IsNativeSnapshotCapableCompletedEventHandler isNativeSnapshotCapableCompleted;
        
        /// <summary>Handlers of ConfigureQuorumFilePathPrefix_TaskCompleted.</summary>
        private ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler ud;
        
        /// <summary>Handlers of RetrieveQuorumFilePathPrefixCompleted.</summary>
        private RetrieveQuorumFilePathPrefixCompletedEventHandler retrieveQuorumFilePathPrefixCompleted;
        
        /// <summary>Handlers of InjectOvfEnvironmentCompleted.</summary>
        private InjectOvfEnvironmentCompletedEventHandler injectOvfEnvironmentCompleted;
        
        /// <summary>Handlers of WipeDisk_TaskCompleted.</summary>
        private WipeDisk_TaskCompletedEventHandler ug;
        
        /// <summary>Handlers of ShrinkDisk_TaskCompleted.</summary>
        private ShrinkDisk_TaskCompletedEventHandler uh;
        
        /// <summary>Handlers of SendNMICompleted.</summary>
        private SendNMICompletedEventHandler sendNMICompleted;
        
        /// <summary>Handlers of PerformVsanUpgradePreflightCheckCompleted.</summary>
        private PerformVsanUpgradePreflightCheckCompletedEventHandler performVsanUpgradePreflightCheckCompleted;
        
        /// <summary>Handlers of QueryVsanUpgradeStatusCompleted.</summary>
        private QueryVsanUpgradeStatusCompletedEventHandler queryVsanUpgradeStatusCompleted;
        
        /// <summary>Handlers of PerformVsanUpgrade_TaskCompleted.</summary>
        private PerformVsanUpgrade_TaskCompletedEventHandler ul;
        
        /// <summary>Handlers of RemoveAlarmCompleted.</summary>
        private RemoveAlarmCompletedEventHandler removeAlarmCompleted;
        
        /// <summary>Handlers of ReconfigureAlarmCompleted.</summary>
        private ReconfigureAlarmCompletedEventHandler reconfigureAlarmCompleted;
        
        /// <summary>Handlers of CreateAlarmCompleted.</summary>
        private CreateAlarmCompletedEventHandler createAlarmCompleted;
        
        /// <summary>Handlers of GetAlarmCompleted.</summary>
        private GetAlarmCompletedEventHandler getAlarmCompleted;
        
        /// <summary>Handlers of AreAlarmActionsEnabledCompleted.</summary>
        private AreAlarmActionsEnabledCompletedEventHandler areAlarmActionsEnabledCompleted;
        
        /// <summary>Handlers of EnableAlarmActionsCompleted.</summary>
        private EnableAlarmActionsCompletedEventHandler enableAlarmActionsCompleted;
        
        /// <summary>Handlers of GetAlarmStateCompleted.</summary>
        private GetAlarmStateCompletedEventHandler getAlarmStateCompleted;
        
        /// <summary>Handlers of AcknowledgeAlarmCompleted.</summary>
        private AcknowledgeAlarmCompletedEventHandler acknowledgeAlarmCompleted;
        
        /// <summary>Handlers of SetAlarmStatusCompleted.</summary>
        private SetAlarmStatusCompletedEventHandler setAlarmStatusCompleted;
        
        /// <summary>Handlers of ConfigureEvcMode_TaskCompleted.</summary>
        private ConfigureEvcMode_TaskCompletedEventHandler uv;
        
        /// <summary>Handlers of DisableEvcMode_TaskCompleted.</summary>
        private DisableEvcMode_TaskCompletedEventHandler uw;
        
        /// <summary>Handlers of CheckConfigureEvcMode_TaskCompleted.</summary>
        private CheckConfigureEvcMode_TaskCompletedEventHandler ux;
        
        /// <summary>Handlers of CheckAddHostEvc_TaskCompleted.</summary>
        private CheckAddHostEvc_TaskCompletedEventHandler uy;
        
        /// <summary>Handlers of ConfigureEVC_TaskCompleted.</summary>
        private ConfigureEVC_TaskCompletedEventHandler uz;
        
        /// <summary>Handlers of DisableEVC_TaskCompleted.</summary>
        private DisableEVC_TaskCompletedEventHandler va;
        
        /// <summary>Handlers of CheckConfigureEVC_TaskCompleted.</summary>
        private CheckConfigureEVC_TaskCompletedEventHandler vb;
        
        /// <summary>Handlers of CheckAddHost_TaskCompleted.</summary>
        private CheckAddHost_TaskCompletedEventHandler vd;
        
        /// <summary>Handlers of ReconfigureDVPortgroup_TaskCompleted.</summary>
        private ReconfigureDVPortgroup_TaskCompletedEventHandler ve;
        
        /// <summary>Handlers of DVPortgroupRollback_TaskCompleted.</summary>
        private DVPortgroupRollback_TaskCompletedEventHandler vf;
        
        /// <summary>Handlers of QueryAvailableDvsSpecCompleted.</summary>
        private QueryAvailableDvsSpecCompletedEventHandler queryAvailableDvsSpecCompleted;
        
        /// <summary>Handlers of QueryCompatibleHostForNewDvsCompleted.</summary>
        private QueryCompatibleHostForNewDvsCompletedEventHandler queryCompatibleHostForNewDvsCompleted;
        
        /// <summary>Handlers of QueryCompatibleHostForExistingDvsCompleted.</summary>
        private QueryCompatibleHostForExistingDvsCompletedEventHandler queryCompatibleHostForExistingDvsCompleted;
        
        /// <summary>Handlers of QueryDvsCompatibleHostSpecCompleted.</summary>
        private QueryDvsCompatibleHostSpecCompletedEventHandler queryDvsCompatibleHostSpecCompleted;
        
        /// <summary>Handlers of QueryDvsFeatureCapabilityCompleted.</summary>
        private QueryDvsFeatureCapabilityCompletedEventHandler queryDvsFeatureCapabilityCompleted;
        
        /// <summary>Handlers of QueryDvsByUuidCompleted.</summary>
        private QueryDvsByUuidCompletedEventHandler queryDvsByUuidCompleted;
        
        /// <summary>Handlers of LoadDVPortCompleted.</summary>
        private LoadDVPortCompletedEventHandler loadDVPortCompleted;
        
        /// <summary>Handlers of RetrieveDVPortCompleted.</summary>
        private RetrieveDVPortCompletedEventHandler retrieveDVPortCompleted;
        
        /// <summary>Handlers of HostDVSSetPortsCompleted.</summary>
        private HostDVSSetPortsCompletedEventHandler hostDVSSetPortsCompleted;
        
        /// <summary>Handlers of HostDVSSetDVPortgroupsCompleted.</summary>
        private HostDVSSetDVPortgroupsCompletedEventHandler hostDVSSetDVPortgroupsCompleted;
        
        /// <summary>Handlers of HostDVSSetDVSCompleted.</summary>
        private HostDVSSetDVSCompletedEventHandler hostDVSSetDVSCompleted;
        
        /// <summary>Handlers of HostDVSSetDVSListCompleted.</summary>
        private HostDVSSetDVSListCompletedEventHandler hostDVSSetDVSListCompleted;
        
        /// <summary>Handlers of HostDVSSetDvpgListCompleted.</summary>
        private HostDVSSetDvpgListCompletedEventHandler hostDVSSetDvpgListCompleted;
        
        /// <summary>Handlers of HostDVSSetDvportListCompleted.</summary>
        private HostDVSSetDvportListCompletedEventHandler hostDVSSetDvportListCompleted;
        
        /// <summary>Handlers of HostExecuteOpaqueCommandCompleted.</summary>
        private HostExecuteOpaqueCommandCompletedEventHandler hostExecuteOpaqueCommandCompleted;
        
        /// <summary>Handlers of UpdateDVSLacpGroupConfig_TaskCompleted.</summary>
        private UpdateDVSLacpGroupConfig_TaskCompletedEventHandler wv;
        
        /// <summary>Handlers of ReadNextEventsCompleted.</summary>
        private ReadNextEventsCompletedEventHandler readNextEventsCompleted;
        
        /// <summary>Handlers of ReadPreviousEventsCompleted.</summary>
        private ReadPreviousEventsCompletedEventHandler readPreviousEventsCompleted;
        
        /// <summary>Handlers of RetrieveArgumentDescriptionCompleted.</summary>
        private RetrieveArgumentDescriptionCompletedEventHandler retrieveArgumentDescriptionCompleted;
        
        /// <summary>Handlers of CreateCollectorForEventsCompleted.</summary>
        private CreateCollectorForEventsCompletedEventHandler createCollectorForEventsCompleted;
        
        /// <summary>Handlers of LogUserEventCompleted.</summary>
        private LogUserEventCompletedEventHandler logUserEventCompleted;
        
        /// <summary>Handlers of QueryEventsCompleted.</summary>
        private QueryEventsCompletedEventHandler queryEventsCompleted;
        
        /// <summary>Handlers of QueryEventsByIdCompleted.</summary>
        private QueryEventsByIdCompletedEventHandler queryEventsByIdCompleted;
        
        /// <summary>Handlers of PostEventCompleted.</summary>
        private PostEventCompletedEventHandler postEventCompleted;
        
        /// <summary>Handlers of QueryLastEventCompleted.</summary>
        private QueryLastEventCompletedEventHandler queryLastEventCompleted;
        
        /// <summary>Handlers of JoinDomain_TaskCompleted.</summary>
        private JoinDomain_TaskCompletedEventHandler xf;
        
        /// <summary>Handlers of JoinDomainWithCAM_TaskCompleted.</summary>
        private JoinDomainWithCAM_TaskCompletedEventHandler xg;
        
        /// <summary>Handlers of ImportCertificateForCAM_TaskCompleted.</summary>
        private ImportCertificateForCAM_TaskCompletedEventHandler xh;
        
        /// <summary>Handlers of LeaveCurrentDomain_TaskCompleted.</summary>
        private LeaveCurrentDomain_TaskCompletedEventHandler xi;
        
        /// <summary>Handlers of EnableSmartCardAuthenticationCompleted.</summary>
        private EnableSmartCardAuthenticationCompletedEventHandler enableSmartCardAuthenticationCompleted;
        
        /// <summary>Handlers of InstallSmartCardTrustAnchorCompleted.</summary>
        private InstallSmartCardTrustAnchorCompletedEventHandler installSmartCardTrustAnchorCompleted;
        
        /// <summary>Handlers of ReplaceSmartCardTrustAnchorsCompleted.</summary>
        private ReplaceSmartCardTrustAnchorsCompletedEventHandler replaceSmartCardTrustAnchorsCompleted;
        
    }
}
