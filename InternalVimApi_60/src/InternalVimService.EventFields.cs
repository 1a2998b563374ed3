// Generated: the backing delegate fields of the completion events declared with explicit add/remove
// accessors, which no file of this part declares.
namespace InternalVimApi_60 {
    
    public partial class InternalVimService {
        
        /// <summary>Handlers of UnbindVnicCompleted.</summary>
        private UnbindVnicCompletedEventHandler abj;
        
        /// <summary>Handlers of QueryMigrationDependenciesCompleted.</summary>
        private QueryMigrationDependenciesCompletedEventHandler abk;
        
        /// <summary>Handlers of QueryModulesCompleted.</summary>
        private QueryModulesCompletedEventHandler abl;
        
        /// <summary>Handlers of UpdateModuleOptionStringCompleted.</summary>
        private UpdateModuleOptionStringCompletedEventHandler abm;
        
        /// <summary>Handlers of QueryConfiguredModuleOptionStringCompleted.</summary>
        private QueryConfiguredModuleOptionStringCompletedEventHandler abn;
        
        /// <summary>Handlers of CreateUserCompleted.</summary>
        private CreateUserCompletedEventHandler abo;
        
        /// <summary>Handlers of UpdateUserCompleted.</summary>
        private UpdateUserCompletedEventHandler abp;
        
        /// <summary>Handlers of CreateGroupCompleted.</summary>
        private CreateGroupCompletedEventHandler abq;
        
        /// <summary>Handlers of RemoveUserCompleted.</summary>
        private RemoveUserCompletedEventHandler abr;
        
        /// <summary>Handlers of RemoveGroupCompleted.</summary>
        private RemoveGroupCompletedEventHandler abs;
        
        /// <summary>Handlers of AssignUserToGroupCompleted.</summary>
        private AssignUserToGroupCompletedEventHandler abt;
        
        /// <summary>Handlers of UnassignUserFromGroupCompleted.</summary>
        private UnassignUserFromGroupCompletedEventHandler abu;
        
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
        private LowLevelReserveFilesCompletedEventHandler ace;
        
        /// <summary>Handlers of LowLevelDeleteFilesCompleted.</summary>
        private LowLevelDeleteFilesCompletedEventHandler acf;
        
        /// <summary>Handlers of LowLevelExtractNvramContent_TaskCompleted.</summary>
        private LowLevelExtractNvramContent_TaskCompletedEventHandler acg;
        
        /// <summary>Handlers of ReconfigureServiceConsoleReservationCompleted.</summary>
        private ReconfigureServiceConsoleReservationCompletedEventHandler ach;
        
        /// <summary>Handlers of ReconfigureVirtualMachineReservationCompleted.</summary>
        private ReconfigureVirtualMachineReservationCompletedEventHandler aci;
        
        /// <summary>Handlers of RefreshNetworkSystemCompleted.</summary>
        private RefreshNetworkSystemCompletedEventHandler adk;
        
        /// <summary>Handlers of InvokeHostNetworkTransactionCallCompleted.</summary>
        private InvokeHostNetworkTransactionCallCompletedEventHandler adl;
        
        /// <summary>Handlers of CommitNetworkTransactionCompleted.</summary>
        private CommitNetworkTransactionCompletedEventHandler adm;
        
        /// <summary>Handlers of PerformHostOpaqueNetworkDataOperationCompleted.</summary>
        private PerformHostOpaqueNetworkDataOperationCompletedEventHandler adn;
        
        /// <summary>Handlers of CreateEntryCompleted.</summary>
        private CreateEntryCompletedEventHandler ado;
        
        /// <summary>Handlers of UpdateEntryCompleted.</summary>
        private UpdateEntryCompletedEventHandler adp;
        
        /// <summary>Handlers of QueryEntryCompleted.</summary>
        private QueryEntryCompletedEventHandler adq;
        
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
        private RefreshCompletedEventHandler adz;
        
        /// <summary>Handlers of UpdatePassthruConfigCompleted.</summary>
        private UpdatePassthruConfigCompletedEventHandler aea;
        
        /// <summary>Handlers of ConfigurePowerPolicyCompleted.</summary>
        private ConfigurePowerPolicyCompletedEventHandler aeb;
        
        /// <summary>Handlers of UpdateServicePolicyCompleted.</summary>
        private UpdateServicePolicyCompletedEventHandler aec;
        
        /// <summary>Handlers of StartServiceCompleted.</summary>
        private StartServiceCompletedEventHandler aed;
        
        /// <summary>Handlers of StopServiceCompleted.</summary>
        private StopServiceCompletedEventHandler aee;
        
        /// <summary>Handlers of RestartServiceCompleted.</summary>
        private RestartServiceCompletedEventHandler aef;
        
        /// <summary>Handlers of UninstallServiceCompleted.</summary>
        private UninstallServiceCompletedEventHandler aeg;
        
        /// <summary>Handlers of RefreshServicesCompleted.</summary>
        private RefreshServicesCompletedEventHandler aeh;
        
        /// <summary>Handlers of ReconfigureSnmpAgentCompleted.</summary>
        private ReconfigureSnmpAgentCompletedEventHandler aei;
        
        /// <summary>Handlers of SendTestNotificationCompleted.</summary>
        private SendTestNotificationCompletedEventHandler aej;
        
        /// <summary>Handlers of RetrieveDiskPartitionInfoCompleted.</summary>
        private RetrieveDiskPartitionInfoCompletedEventHandler aek;
        
        /// <summary>Handlers of MountVffsVolumeCompleted.</summary>
        private MountVffsVolumeCompletedEventHandler agk;
        
        /// <summary>Handlers of UnmountVffsVolumeCompleted.</summary>
        private UnmountVffsVolumeCompletedEventHandler agl;
        
        /// <summary>Handlers of DeleteVffsVolumeStateCompleted.</summary>
        private DeleteVffsVolumeStateCompletedEventHandler agm;
        
        /// <summary>Handlers of RescanVffsCompleted.</summary>
        private RescanVffsCompletedEventHandler agn;
        
        /// <summary>Handlers of QueryAvailableSsdsCompleted.</summary>
        private QueryAvailableSsdsCompletedEventHandler ago;
        
        /// <summary>Handlers of SetNFSUserCompleted.</summary>
        private SetNFSUserCompletedEventHandler agp;
        
        /// <summary>Handlers of ChangeNFSUserPasswordCompleted.</summary>
        private ChangeNFSUserPasswordCompletedEventHandler agq;
        
        /// <summary>Handlers of QueryNFSUserCompleted.</summary>
        private QueryNFSUserCompletedEventHandler agr;
        
        /// <summary>Handlers of ClearNFSUserCompleted.</summary>
        private ClearNFSUserCompletedEventHandler ags;
        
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
        private QueryIoFilterProviderIdCompletedEventHandler agz;
        
        /// <summary>Handlers of FetchIoFilterSharedSecretCompleted.</summary>
        private FetchIoFilterSharedSecretCompletedEventHandler aha;
        
        /// <summary>Handlers of QueryProcessInfoCompleted.</summary>
        private QueryProcessInfoCompletedEventHandler ahb;
        
        /// <summary>Handlers of RequestIdentityCompleted.</summary>
        private RequestIdentityCompletedEventHandler ahc;
        
        /// <summary>Handlers of VerifyCredentialCompleted.</summary>
        private VerifyCredentialCompletedEventHandler ahd;
        
        /// <summary>Handlers of GenerateReportCompleted.</summary>
        private GenerateReportCompletedEventHandler ahe;
        
        /// <summary>Handlers of ConfigureVFlashResourceEx_TaskCompleted.</summary>
        private ConfigureVFlashResourceEx_TaskCompletedEventHandler ahf;
        
        /// <summary>Handlers of HostConfigureVFlashResourceCompleted.</summary>
        private HostConfigureVFlashResourceCompletedEventHandler ahg;
        
        /// <summary>Handlers of HostRemoveVFlashResourceCompleted.</summary>
        private HostRemoveVFlashResourceCompletedEventHandler ahh;
        
        /// <summary>Handlers of HostConfigVFlashCacheCompleted.</summary>
        private HostConfigVFlashCacheCompletedEventHandler ahi;
        
        /// <summary>Handlers of HostGetVFlashModuleDefaultConfigCompleted.</summary>
        private HostGetVFlashModuleDefaultConfigCompletedEventHandler ahj;
        
        /// <summary>Handlers of PrepareSourceCompleted.</summary>
        private PrepareSourceCompletedEventHandler ahk;
        
        /// <summary>Handlers of PrepareSourceEx_TaskCompleted.</summary>
        private PrepareSourceEx_TaskCompletedEventHandler ahl;
        
        /// <summary>Handlers of PrepareDestinationCompleted.</summary>
        private PrepareDestinationCompletedEventHandler ahm;
        
        /// <summary>Handlers of PrepareDestinationEx_TaskCompleted.</summary>
        private PrepareDestinationEx_TaskCompletedEventHandler ahn;
        
        /// <summary>Handlers of InitiateDestinationCompleted.</summary>
        private InitiateDestinationCompletedEventHandler aho;
        
        /// <summary>Handlers of InitiateSource_TaskCompleted.</summary>
        private InitiateSource_TaskCompletedEventHandler ahp;
        
        /// <summary>Handlers of InitiateSourceEx_TaskCompleted.</summary>
        private InitiateSourceEx_TaskCompletedEventHandler ahq;
        
        /// <summary>Handlers of CompleteSourceCompleted.</summary>
        private CompleteSourceCompletedEventHandler ahr;
        
        /// <summary>Handlers of CompleteDestinationCompleted.</summary>
        private CompleteDestinationCompletedEventHandler ahs;
        
        /// <summary>Handlers of UpgradeDestination_TaskCompleted.</summary>
        private UpgradeDestination_TaskCompletedEventHandler aht;
        
        /// <summary>Handlers of UpdateMemMirrorFlagCompleted.</summary>
        private UpdateMemMirrorFlagCompletedEventHandler ahu;
        
        /// <summary>Handlers of UpdateIpConfigCompleted.</summary>
        private UpdateIpConfigCompletedEventHandler ahv;
        
        /// <summary>Handlers of SelectVnicCompleted.</summary>
        private SelectVnicCompletedEventHandler ahw;
        
        /// <summary>Handlers of DeselectVnicCompleted.</summary>
        private DeselectVnicCompletedEventHandler ahx;
        
        /// <summary>Handlers of QueryNetConfigCompleted.</summary>
        private QueryNetConfigCompletedEventHandler ahy;
        
        /// <summary>Handlers of SelectVnicForNicTypeCompleted.</summary>
        private SelectVnicForNicTypeCompletedEventHandler ahz;
        
        /// <summary>Handlers of DeselectVnicForNicTypeCompleted.</summary>
        private DeselectVnicForNicTypeCompletedEventHandler aia;
        
        /// <summary>Handlers of UpdateAccessCompleted.</summary>
        private UpdateAccessCompletedEventHandler aib;
        
        /// <summary>Handlers of RetrieveGrantedServicesCompleted.</summary>
        private RetrieveGrantedServicesCompletedEventHandler aic;
        
        /// <summary>Handlers of QueryAccessToServiceCompleted.</summary>
        private QueryAccessToServiceCompletedEventHandler aid;
        
        /// <summary>Handlers of QueryCmmdsCompleted.</summary>
        private QueryCmmdsCompletedEventHandler aie;
        
        /// <summary>Handlers of QueryPhysicalVsanDisksCompleted.</summary>
        private QueryPhysicalVsanDisksCompletedEventHandler aif;
        
        /// <summary>Handlers of QueryVsanObjectsCompleted.</summary>
        private QueryVsanObjectsCompletedEventHandler aig;
        
        /// <summary>Handlers of QueryObjectsOnPhysicalVsanDiskCompleted.</summary>
        private QueryObjectsOnPhysicalVsanDiskCompletedEventHandler aih;
        
        /// <summary>Handlers of AbdicateDomOwnershipCompleted.</summary>
        private AbdicateDomOwnershipCompletedEventHandler aii;
        
        /// <summary>Handlers of QueryVsanStatisticsCompleted.</summary>
        private QueryVsanStatisticsCompletedEventHandler aij;
        
        /// <summary>Handlers of ReconfigureDomObjectCompleted.</summary>
        private ReconfigureDomObjectCompletedEventHandler aik;
        
        /// <summary>Handlers of SchedulerLocksExpiredCompleted.</summary>
        private SchedulerLocksExpiredCompletedEventHandler ajl;
        
        /// <summary>Handlers of LocksReleasedCompleted.</summary>
        private LocksReleasedCompletedEventHandler ajm;
        
        /// <summary>Handlers of LocksExpiredCompleted.</summary>
        private LocksExpiredCompletedEventHandler ajn;
        
        /// <summary>Handlers of AcquireLockSLMCompleted.</summary>
        private AcquireLockSLMCompletedEventHandler ajo;
        
        /// <summary>Handlers of ReleaseCompleted.</summary>
        private ReleaseCompletedEventHandler ajp;
        
        /// <summary>Handlers of ExtendLockLeaseCompleted.</summary>
        private ExtendLockLeaseCompletedEventHandler ajq;
        
        /// <summary>Handlers of RegisterWorkflowStepCompleted.</summary>
        private RegisterWorkflowStepCompletedEventHandler ajr;
        
        /// <summary>Handlers of UnregisterStepCompleted.</summary>
        private UnregisterStepCompletedEventHandler ajs;
        
        /// <summary>Handlers of DisableStepCompleted.</summary>
        private DisableStepCompletedEventHandler ajt;
        
        /// <summary>Handlers of EnableStepCompleted.</summary>
        private EnableStepCompletedEventHandler aju;
        
        /// <summary>Handlers of RegisterPrecheckCompleted.</summary>
        private RegisterPrecheckCompletedEventHandler ajv;
        
        /// <summary>Handlers of RegisterLockHandlerCompleted.</summary>
        private RegisterLockHandlerCompletedEventHandler ajw;
        
        /// <summary>Handlers of ExecuteWorkflowCompleted.</summary>
        private ExecuteWorkflowCompletedEventHandler ajx;
        
        /// <summary>Handlers of ExecuteStepCompleted.</summary>
        private ExecuteStepCompletedEventHandler ajy;
        
        /// <summary>Handlers of UndoStepCompleted.</summary>
        private UndoStepCompletedEventHandler ajz;
        
        /// <summary>Handlers of RemoveEntityPermissionCompleted.</summary>
        private RemoveEntityPermissionCompletedEventHandler ak;
        
        /// <summary>Handlers of FinalizeStepCompleted.</summary>
        private FinalizeStepCompletedEventHandler aka;
        
        /// <summary>Handlers of QueryOptionsCompleted.</summary>
        private QueryOptionsCompletedEventHandler akb;
        
        /// <summary>Handlers of UpdateOptionsCompleted.</summary>
        private UpdateOptionsCompletedEventHandler akc;
        
        /// <summary>Handlers of CheckCompliance_TaskCompleted.</summary>
        private CheckCompliance_TaskCompletedEventHandler akd;
        
        /// <summary>Handlers of QueryComplianceStatusCompleted.</summary>
        private QueryComplianceStatusCompletedEventHandler ake;
        
        /// <summary>Handlers of ClearComplianceStatusCompleted.</summary>
        private ClearComplianceStatusCompletedEventHandler akf;
        
        /// <summary>Handlers of QueryExpressionMetadataCompleted.</summary>
        private QueryExpressionMetadataCompletedEventHandler akg;
        
        /// <summary>Handlers of RetrieveDescriptionCompleted.</summary>
        private RetrieveDescriptionCompletedEventHandler akh;
        
        /// <summary>Handlers of DestroyProfileCompleted.</summary>
        private DestroyProfileCompletedEventHandler aki;
        
        /// <summary>Handlers of AssociateProfileCompleted.</summary>
        private AssociateProfileCompletedEventHandler akj;
        
        /// <summary>Handlers of DissociateProfileCompleted.</summary>
        private DissociateProfileCompletedEventHandler akk;
        
        /// <summary>Handlers of CheckProfileCompliance_TaskCompleted.</summary>
        private CheckProfileCompliance_TaskCompletedEventHandler akl;
        
        /// <summary>Handlers of ExportProfileCompleted.</summary>
        private ExportProfileCompletedEventHandler akm;
        
        /// <summary>Handlers of CreateProfileCompleted.</summary>
        private CreateProfileCompletedEventHandler akn;
        
        /// <summary>Handlers of QueryPolicyMetadataCompleted.</summary>
        private QueryPolicyMetadataCompletedEventHandler ako;
        
        /// <summary>Handlers of FindAssociatedProfileCompleted.</summary>
        private FindAssociatedProfileCompletedEventHandler akp;
        
        /// <summary>Handlers of UpdateClusterProfileCompleted.</summary>
        private UpdateClusterProfileCompletedEventHandler akq;
        
        /// <summary>Handlers of UpdateReferenceHostCompleted.</summary>
        private UpdateReferenceHostCompletedEventHandler akr;
        
        /// <summary>Handlers of UpdateHostProfileCompleted.</summary>
        private UpdateHostProfileCompletedEventHandler aks;
        
        /// <summary>Handlers of ValidateHostProfileCompleted.</summary>
        private ValidateHostProfileCompletedEventHandler akt;
        
        /// <summary>Handlers of ExecuteHostProfileCompleted.</summary>
        private ExecuteHostProfileCompletedEventHandler aku;
        
        /// <summary>Handlers of ApplyHostConfig_TaskCompleted.</summary>
        private ApplyHostConfig_TaskCompletedEventHandler akv;
        
        /// <summary>Handlers of GenerateConfigTaskListCompleted.</summary>
        private GenerateConfigTaskListCompletedEventHandler akw;
        
        /// <summary>Handlers of GenerateHostProfileTaskList_TaskCompleted.</summary>
        private GenerateHostProfileTaskList_TaskCompletedEventHandler akx;
        
        /// <summary>Handlers of QueryHostProfileMetadataCompleted.</summary>
        private QueryHostProfileMetadataCompletedEventHandler aky;
        
        /// <summary>Handlers of QueryHostProfileCategoryMetadataCompleted.</summary>
        private QueryHostProfileCategoryMetadataCompletedEventHandler akz;
        
        /// <summary>Handlers of QueryDisabledMethodsCompleted.</summary>
        private QueryDisabledMethodsCompletedEventHandler al;
        
        /// <summary>Handlers of QueryHostProfileComponentMetadataCompleted.</summary>
        private QueryHostProfileComponentMetadataCompletedEventHandler ala;
        
        /// <summary>Handlers of QueryProfileStructureCompleted.</summary>
        private QueryProfileStructureCompletedEventHandler alb;
        
        /// <summary>Handlers of CreateDefaultProfileCompleted.</summary>
        private CreateDefaultProfileCompletedEventHandler alc;
        
        /// <summary>Handlers of UpdateAnswerFile_TaskCompleted.</summary>
        private UpdateAnswerFile_TaskCompletedEventHandler ald;
        
        /// <summary>Handlers of ValidateAnswerFileCompleted.</summary>
        private ValidateAnswerFileCompletedEventHandler ale;
        
        /// <summary>Handlers of RetrieveAnswerFileCompleted.</summary>
        private RetrieveAnswerFileCompletedEventHandler alf;
        
        /// <summary>Handlers of RetrieveAnswerFileForProfileCompleted.</summary>
        private RetrieveAnswerFileForProfileCompletedEventHandler alg;
        
        /// <summary>Handlers of ExportAnswerFile_TaskCompleted.</summary>
        private ExportAnswerFile_TaskCompletedEventHandler alh;
        
        /// <summary>Handlers of CheckAnswerFileStatus_TaskCompleted.</summary>
        private CheckAnswerFileStatus_TaskCompletedEventHandler ali;
        
        /// <summary>Handlers of QueryAnswerFileStatusCompleted.</summary>
        private QueryAnswerFileStatusCompletedEventHandler alj;
        
        /// <summary>Handlers of CheckHostComplianceCompleted.</summary>
        private CheckHostComplianceCompletedEventHandler alk;
        
        /// <summary>Handlers of HostdQueryExpressionMetadataCompleted.</summary>
        private HostdQueryExpressionMetadataCompletedEventHandler alm;
        
        /// <summary>Handlers of GetDefaultComplianceCompleted.</summary>
        private GetDefaultComplianceCompletedEventHandler aln;
        
        /// <summary>Handlers of DisableMethodsCompleted.</summary>
        private DisableMethodsCompletedEventHandler am;
        
        /// <summary>Handlers of ResetListViewCompleted.</summary>
        private ResetListViewCompletedEventHandler amo;
        
        /// <summary>Handlers of ResetListViewFromViewCompleted.</summary>
        private ResetListViewFromViewCompletedEventHandler amp;
        
        /// <summary>Handlers of DestroyViewCompleted.</summary>
        private DestroyViewCompletedEventHandler amq;
        
        /// <summary>Handlers of CreateInventoryViewCompleted.</summary>
        private CreateInventoryViewCompletedEventHandler amr;
        
        /// <summary>Handlers of CreateContainerViewCompleted.</summary>
        private CreateContainerViewCompletedEventHandler ams;
        
        /// <summary>Handlers of CreateListViewCompleted.</summary>
        private CreateListViewCompletedEventHandler amt;
        
        /// <summary>Handlers of CreateListViewFromViewCompleted.</summary>
        private CreateListViewFromViewCompletedEventHandler amu;
        
        /// <summary>Handlers of StartBackupCompleted.</summary>
        private StartBackupCompletedEventHandler amv;
        
        /// <summary>Handlers of AbortBackupCompleted.</summary>
        private AbortBackupCompletedEventHandler amw;
        
        /// <summary>Handlers of NotifySnapshotCompletionCompleted.</summary>
        private NotifySnapshotCompletionCompletedEventHandler amx;
        
        /// <summary>Handlers of BackupProtocolEventCompleted.</summary>
        private BackupProtocolEventCompletedEventHandler amy;
        
        /// <summary>Handlers of UpdateMetadataCompleted.</summary>
        private UpdateMetadataCompletedEventHandler amz;
        
        /// <summary>Handlers of EnableMethodsCompleted.</summary>
        private EnableMethodsCompletedEventHandler an;
        
        /// <summary>Handlers of RetrieveMetadataCompleted.</summary>
        private RetrieveMetadataCompletedEventHandler ana;
        
        /// <summary>Handlers of RetrieveAllMetadataCompleted.</summary>
        private RetrieveAllMetadataCompletedEventHandler anb;
        
        /// <summary>Handlers of ClearMetadataCompleted.</summary>
        private ClearMetadataCompletedEventHandler anc;
        
        /// <summary>Handlers of CreateNamespaceCompleted.</summary>
        private CreateNamespaceCompletedEventHandler ane;
        
        /// <summary>Handlers of DeleteNamespaceCompleted.</summary>
        private DeleteNamespaceCompletedEventHandler anf;
        
        /// <summary>Handlers of DeleteAllNamespacesCompleted.</summary>
        private DeleteAllNamespacesCompletedEventHandler ang;
        
        /// <summary>Handlers of UpdateNamespaceCompleted.</summary>
        private UpdateNamespaceCompletedEventHandler anh;
        
        /// <summary>Handlers of QueryNamespaceCompleted.</summary>
        private QueryNamespaceCompletedEventHandler ani;
        
        /// <summary>Handlers of ListNamespacesCompleted.</summary>
        private ListNamespacesCompletedEventHandler anj;
        
        /// <summary>Handlers of SendEventToGuestCompleted.</summary>
        private SendEventToGuestCompletedEventHandler ank;
        
        /// <summary>Handlers of FetchEventsFromGuestCompleted.</summary>
        private FetchEventsFromGuestCompletedEventHandler anl;
        
        /// <summary>Handlers of UpdateDataCompleted.</summary>
        private UpdateDataCompletedEventHandler anm;
        
        /// <summary>Handlers of RetrieveDataCompleted.</summary>
        private RetrieveDataCompletedEventHandler ann;
        
        /// <summary>Handlers of PauseCompleted.</summary>
        private PauseCompletedEventHandler ano;
        
        /// <summary>Handlers of UnpauseCompleted.</summary>
        private UnpauseCompletedEventHandler anp;
        
        /// <summary>Handlers of PowerOnPaused_TaskCompleted.</summary>
        private PowerOnPaused_TaskCompletedEventHandler anq;
        
        /// <summary>Handlers of RevertToSnapshot_TaskCompleted.</summary>
        private RevertToSnapshot_TaskCompletedEventHandler anr;
        
        /// <summary>Handlers of RemoveSnapshot_TaskCompleted.</summary>
        private RemoveSnapshot_TaskCompletedEventHandler ans;
        
        /// <summary>Handlers of RenameSnapshotCompleted.</summary>
        private RenameSnapshotCompletedEventHandler ant;
        
        /// <summary>Handlers of CreateLinkedClone_TaskCompleted.</summary>
        private CreateLinkedClone_TaskCompletedEventHandler anu;
        
        /// <summary>Handlers of ExportSnapshotCompleted.</summary>
        private ExportSnapshotCompletedEventHandler anv;
        
        /// <summary>Handlers of CheckCompatibility_TaskCompleted.</summary>
        private CheckCompatibility_TaskCompletedEventHandler anw;
        
        /// <summary>Handlers of CheckVMCompatibility_TaskCompleted.</summary>
        private CheckVMCompatibility_TaskCompletedEventHandler anx;
        
        /// <summary>Handlers of QueryVMotionCompatibilityEx_TaskCompleted.</summary>
        private QueryVMotionCompatibilityEx_TaskCompletedEventHandler any;
        
        /// <summary>Handlers of CheckMigrate_TaskCompleted.</summary>
        private CheckMigrate_TaskCompletedEventHandler anz;
        
        /// <summary>Handlers of HasPrivilegeOnEntityCompleted.</summary>
        private HasPrivilegeOnEntityCompletedEventHandler ao;
        
        /// <summary>Handlers of CheckRelocate_TaskCompleted.</summary>
        private CheckRelocate_TaskCompletedEventHandler aoa;
        
        /// <summary>Handlers of CheckClone_TaskCompleted.</summary>
        private CheckClone_TaskCompletedEventHandler aob;
        
        /// <summary>Handlers of AddGuestAliasCompleted.</summary>
        private AddGuestAliasCompletedEventHandler aoc;
        
        /// <summary>Handlers of RemoveGuestAliasCompleted.</summary>
        private RemoveGuestAliasCompletedEventHandler aod;
        
        /// <summary>Handlers of RemoveGuestAliasByCertCompleted.</summary>
        private RemoveGuestAliasByCertCompletedEventHandler aoe;
        
        /// <summary>Handlers of ListGuestAliasesCompleted.</summary>
        private ListGuestAliasesCompletedEventHandler aof;
        
        /// <summary>Handlers of ListGuestMappedAliasesCompleted.</summary>
        private ListGuestMappedAliasesCompletedEventHandler aog;
        
        /// <summary>Handlers of ValidateCredentialsInGuestCompleted.</summary>
        private ValidateCredentialsInGuestCompletedEventHandler aoh;
        
        /// <summary>Handlers of AcquireCredentialsInGuestCompleted.</summary>
        private AcquireCredentialsInGuestCompletedEventHandler aoi;
        
        /// <summary>Handlers of ReleaseCredentialsInGuestCompleted.</summary>
        private ReleaseCredentialsInGuestCompletedEventHandler aoj;
        
        /// <summary>Handlers of MakeDirectoryInGuestCompleted.</summary>
        private MakeDirectoryInGuestCompletedEventHandler aok;
        
        /// <summary>Handlers of DeleteFileInGuestCompleted.</summary>
        private DeleteFileInGuestCompletedEventHandler aol;
        
        /// <summary>Handlers of DeleteDirectoryInGuestCompleted.</summary>
        private DeleteDirectoryInGuestCompletedEventHandler aom;
        
        /// <summary>Handlers of MoveDirectoryInGuestCompleted.</summary>
        private MoveDirectoryInGuestCompletedEventHandler aon;
        
        /// <summary>Handlers of MoveFileInGuestCompleted.</summary>
        private MoveFileInGuestCompletedEventHandler aoo;
        
        /// <summary>Handlers of CreateTemporaryFileInGuestCompleted.</summary>
        private CreateTemporaryFileInGuestCompletedEventHandler aop;
        
        /// <summary>Handlers of CreateTemporaryDirectoryInGuestCompleted.</summary>
        private CreateTemporaryDirectoryInGuestCompletedEventHandler aoq;
        
        /// <summary>Handlers of ListFilesInGuestCompleted.</summary>
        private ListFilesInGuestCompletedEventHandler aor;
        
        /// <summary>Handlers of ChangeFileAttributesInGuestCompleted.</summary>
        private ChangeFileAttributesInGuestCompletedEventHandler aos;
        
        /// <summary>Handlers of InitiateFileTransferFromGuestCompleted.</summary>
        private InitiateFileTransferFromGuestCompletedEventHandler aot;
        
        /// <summary>Handlers of InitiateFileTransferToGuestCompleted.</summary>
        private InitiateFileTransferToGuestCompletedEventHandler aou;
        
        /// <summary>Handlers of StartProgramInGuestCompleted.</summary>
        private StartProgramInGuestCompletedEventHandler aov;
        
        /// <summary>Handlers of ListProcessesInGuestCompleted.</summary>
        private ListProcessesInGuestCompletedEventHandler aow;
        
        /// <summary>Handlers of TerminateProcessInGuestCompleted.</summary>
        private TerminateProcessInGuestCompletedEventHandler aox;
        
        /// <summary>Handlers of ReadEnvironmentVariableInGuestCompleted.</summary>
        private ReadEnvironmentVariableInGuestCompletedEventHandler aoy;
        
        /// <summary>Handlers of CreateRegistryKeyInGuestCompleted.</summary>
        private CreateRegistryKeyInGuestCompletedEventHandler aoz;
        
        /// <summary>Handlers of HasPrivilegeOnEntitiesCompleted.</summary>
        private HasPrivilegeOnEntitiesCompletedEventHandler ap;
        
        /// <summary>Handlers of ListRegistryKeysInGuestCompleted.</summary>
        private ListRegistryKeysInGuestCompletedEventHandler apa;
        
        /// <summary>Handlers of DeleteRegistryKeyInGuestCompleted.</summary>
        private DeleteRegistryKeyInGuestCompletedEventHandler apb;
        
        /// <summary>Handlers of SetRegistryValueInGuestCompleted.</summary>
        private SetRegistryValueInGuestCompletedEventHandler apc;
        
        /// <summary>Handlers of ListRegistryValuesInGuestCompleted.</summary>
        private ListRegistryValuesInGuestCompletedEventHandler apd;
        
        /// <summary>Handlers of DeleteRegistryValueInGuestCompleted.</summary>
        private DeleteRegistryValueInGuestCompletedEventHandler ape;
        
        /// <summary>Handlers of QueryPermissionsCompleted.</summary>
        private QueryPermissionsCompletedEventHandler aq;
        
        /// <summary>Handlers of ConfigureDigest_TaskCompleted.</summary>
        private ConfigureDigest_TaskCompletedEventHandler ar;
        
        /// <summary>Handlers of RecomputeDigest_TaskCompleted.</summary>
        private RecomputeDigest_TaskCompletedEventHandler at;
        
        /// <summary>Handlers of QueryDigestInfoCompleted.</summary>
        private QueryDigestInfoCompletedEventHandler au;
        
        /// <summary>Handlers of QueryDigestRuntimeStatusCompleted.</summary>
        private QueryDigestRuntimeStatusCompletedEventHandler av;
        
        /// <summary>Handlers of CertMgrRefreshCACertificatesAndCRLs_TaskCompleted.</summary>
        private CertMgrRefreshCACertificatesAndCRLs_TaskCompletedEventHandler aw;
        
        /// <summary>Handlers of CertMgrRefreshCertificates_TaskCompleted.</summary>
        private CertMgrRefreshCertificates_TaskCompletedEventHandler ax;
        
        /// <summary>Handlers of CertMgrRevokeCertificates_TaskCompleted.</summary>
        private CertMgrRevokeCertificates_TaskCompletedEventHandler ay;
        
        /// <summary>Handlers of ReconfigureCluster_TaskCompleted.</summary>
        private ReconfigureCluster_TaskCompletedEventHandler az;
        
        /// <summary>Handlers of ApplyRecommendationCompleted.</summary>
        private ApplyRecommendationCompletedEventHandler ba;
        
        /// <summary>Handlers of CancelRecommendationCompleted.</summary>
        private CancelRecommendationCompletedEventHandler bb;
        
        /// <summary>Handlers of RecommendHostsForVmCompleted.</summary>
        private RecommendHostsForVmCompletedEventHandler bc;
        
        /// <summary>Handlers of AddHost_TaskCompleted.</summary>
        private AddHost_TaskCompletedEventHandler bd;
        
        /// <summary>Handlers of AddHostWithAdminDisabled_TaskCompleted.</summary>
        private AddHostWithAdminDisabled_TaskCompletedEventHandler be;
        
        /// <summary>Handlers of MoveInto_TaskCompleted.</summary>
        private MoveInto_TaskCompletedEventHandler bf;
        
        /// <summary>Handlers of MoveHostInto_TaskCompleted.</summary>
        private MoveHostInto_TaskCompletedEventHandler bg;
        
        /// <summary>Handlers of RefreshRecommendationCompleted.</summary>
        private RefreshRecommendationCompletedEventHandler bh;
        
        /// <summary>Handlers of EvcManagerCompleted.</summary>
        private EvcManagerCompletedEventHandler bi;
        
        /// <summary>Handlers of TransitionalEVCManagerCompleted.</summary>
        private TransitionalEVCManagerCompletedEventHandler bj;
        
        /// <summary>Handlers of RetrieveDasAdvancedRuntimeInfoCompleted.</summary>
        private RetrieveDasAdvancedRuntimeInfoCompletedEventHandler bk;
        
        /// <summary>Handlers of DrsConfigureCorrelationDetectorCompleted.</summary>
        private DrsConfigureCorrelationDetectorCompletedEventHandler eo;
        
        /// <summary>Handlers of DrsQueryCorrelationResultCompleted.</summary>
        private DrsQueryCorrelationResultCompletedEventHandler ep;
        
        /// <summary>Handlers of QueryConfigOptionDescriptorCompleted.</summary>
        private QueryConfigOptionDescriptorCompletedEventHandler eq;
        
        /// <summary>Handlers of QueryConfigOptionCompleted.</summary>
        private QueryConfigOptionCompletedEventHandler er;
        
        /// <summary>Handlers of QueryConfigOptionExCompleted.</summary>
        private QueryConfigOptionExCompletedEventHandler es;
        
        /// <summary>Handlers of QueryConfigTargetCompleted.</summary>
        private QueryConfigTargetCompletedEventHandler et;
        
        /// <summary>Handlers of QueryTargetCapabilitiesCompleted.</summary>
        private QueryTargetCapabilitiesCompletedEventHandler eu;
        
        /// <summary>Handlers of QueryProvisioningPolicyCompleted.</summary>
        private QueryProvisioningPolicyCompletedEventHandler ev;
        
        /// <summary>Handlers of UpdateAgentVmInfoCompleted.</summary>
        private UpdateAgentVmInfoCompletedEventHandler ew;
        
        /// <summary>Handlers of QueryAgentVmInfoCompleted.</summary>
        private QueryAgentVmInfoCompletedEventHandler ex;
        
        /// <summary>Handlers of UpdateComputeResourceAgentInfoCompleted.</summary>
        private UpdateComputeResourceAgentInfoCompletedEventHandler ey;
        
        /// <summary>Handlers of QueryComputeResourceAgentInfoCompleted.</summary>
        private QueryComputeResourceAgentInfoCompletedEventHandler ez;
        
        /// <summary>Handlers of setCustomValueCompleted.</summary>
        private setCustomValueCompletedEventHandler fa;
        
        /// <summary>Handlers of UnregisterExtensionCompleted.</summary>
        private UnregisterExtensionCompletedEventHandler fb;
        
        /// <summary>Handlers of FindExtensionCompleted.</summary>
        private FindExtensionCompletedEventHandler fc;
        
        /// <summary>Handlers of RegisterExtensionCompleted.</summary>
        private RegisterExtensionCompletedEventHandler fd;
        
        /// <summary>Handlers of UpdateExtensionCompleted.</summary>
        private UpdateExtensionCompletedEventHandler fe;
        
        /// <summary>Handlers of GetPublicKeyCompleted.</summary>
        private GetPublicKeyCompletedEventHandler ff;
        
        /// <summary>Handlers of SetPublicKeyCompleted.</summary>
        private SetPublicKeyCompletedEventHandler fg;
        
        /// <summary>Handlers of SetExtensionCertificateCompleted.</summary>
        private SetExtensionCertificateCompletedEventHandler fh;
        
        /// <summary>Handlers of UpdateExtensionDataCompleted.</summary>
        private UpdateExtensionDataCompletedEventHandler fi;
        
        /// <summary>Handlers of QueryExtensionDataCompleted.</summary>
        private QueryExtensionDataCompletedEventHandler fj;
        
        /// <summary>Handlers of QueryExtensionDataKeysCompleted.</summary>
        private QueryExtensionDataKeysCompletedEventHandler fk;
        
        /// <summary>Handlers of ClearExtensionDataCompleted.</summary>
        private ClearExtensionDataCompletedEventHandler fl;
        
        /// <summary>Handlers of QueryExtensionDataUsageCompleted.</summary>
        private QueryExtensionDataUsageCompletedEventHandler fm;
        
        /// <summary>Handlers of QueryManagedByCompleted.</summary>
        private QueryManagedByCompletedEventHandler fn;
        
        /// <summary>Handlers of QueryExtensionIpAllocationUsageCompleted.</summary>
        private QueryExtensionIpAllocationUsageCompletedEventHandler fo;
        
        /// <summary>Handlers of HbrFullSync_TaskCompleted.</summary>
        private HbrFullSync_TaskCompletedEventHandler gp;
        
        /// <summary>Handlers of HbrCreateInstance_TaskCompleted.</summary>
        private HbrCreateInstance_TaskCompletedEventHandler gq;
        
        /// <summary>Handlers of HbrStartOfflineInstance_TaskCompleted.</summary>
        private HbrStartOfflineInstance_TaskCompletedEventHandler gr;
        
        /// <summary>Handlers of HbrStopOfflineInstanceCompleted.</summary>
        private HbrStopOfflineInstanceCompletedEventHandler gs;
        
        /// <summary>Handlers of HbrQueryReplicationStateCompleted.</summary>
        private HbrQueryReplicationStateCompletedEventHandler gt;
        
        /// <summary>Handlers of HbrQueryReplicationCapabilitiesCompleted.</summary>
        private HbrQueryReplicationCapabilitiesCompletedEventHandler gu;
        
        /// <summary>Handlers of SetCollectorPageSizeCompleted.</summary>
        private SetCollectorPageSizeCompletedEventHandler gv;
        
        /// <summary>Handlers of RewindCollectorCompleted.</summary>
        private RewindCollectorCompletedEventHandler gw;
        
        /// <summary>Handlers of ResetCollectorCompleted.</summary>
        private ResetCollectorCompletedEventHandler gx;
        
        /// <summary>Handlers of DestroyCollectorCompleted.</summary>
        private DestroyCollectorCompletedEventHandler gy;
        
        /// <summary>Handlers of QueryTpmAttestationReportCompleted.</summary>
        private QueryTpmAttestationReportCompletedEventHandler gz;
        
        /// <summary>Handlers of QueryHostConnectionInfoCompleted.</summary>
        private QueryHostConnectionInfoCompletedEventHandler ha;
        
        /// <summary>Handlers of RetrieveInternalCapabilityCompleted.</summary>
        private RetrieveInternalCapabilityCompletedEventHandler hb;
        
        /// <summary>Handlers of RetrieveInternalConfigManagerCompleted.</summary>
        private RetrieveInternalConfigManagerCompletedEventHandler hc;
        
        /// <summary>Handlers of UpdateSystemResourcesCompleted.</summary>
        private UpdateSystemResourcesCompletedEventHandler hd;
        
        /// <summary>Handlers of UpdateSystemSwapConfigurationCompleted.</summary>
        private UpdateSystemSwapConfigurationCompletedEventHandler he;
        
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
        private QueryMemoryOverheadCompletedEventHandler hn;
        
        /// <summary>Handlers of QueryMemoryOverheadExCompleted.</summary>
        private QueryMemoryOverheadExCompletedEventHandler ho;
        
        /// <summary>Handlers of UpdateFeatureInUseCompleted.</summary>
        private UpdateFeatureInUseCompletedEventHandler jv;
        
        /// <summary>Handlers of RegisterEntityCompleted.</summary>
        private RegisterEntityCompletedEventHandler jw;
        
        /// <summary>Handlers of UnregisterEntityCompleted.</summary>
        private UnregisterEntityCompletedEventHandler jx;
        
        /// <summary>Handlers of UpdateUsageCompleted.</summary>
        private UpdateUsageCompletedEventHandler jy;
        
        /// <summary>Handlers of UploadLicenseFileCompleted.</summary>
        private UploadLicenseFileCompletedEventHandler jz;
        
        /// <summary>Handlers of QueryAssignedLicensesExCompleted.</summary>
        private QueryAssignedLicensesExCompletedEventHandler ka;
        
        /// <summary>Handlers of UpdateEntityCompleted.</summary>
        private UpdateEntityCompletedEventHandler kb;
        
        /// <summary>Handlers of UpdateEntitiesPropertiesCompleted.</summary>
        private UpdateEntitiesPropertiesCompletedEventHandler kc;
        
        /// <summary>Handlers of QueryEntityLicenseDataCompleted.</summary>
        private QueryEntityLicenseDataCompletedEventHandler kd;
        
        /// <summary>Handlers of QueryAssociatedLicenseDataCompleted.</summary>
        private QueryAssociatedLicenseDataCompletedEventHandler ke;
        
        /// <summary>Handlers of UpdateAssociatedLicenseDataCompleted.</summary>
        private UpdateAssociatedLicenseDataCompletedEventHandler kf;
        
        /// <summary>Handlers of ApplyAssociatedLicenseDataCompleted.</summary>
        private ApplyAssociatedLicenseDataCompletedEventHandler kg;
        
        /// <summary>Handlers of QuerySupportedFeaturesCompleted.</summary>
        private QuerySupportedFeaturesCompletedEventHandler kh;
        
        /// <summary>Handlers of QueryLicenseSourceAvailabilityCompleted.</summary>
        private QueryLicenseSourceAvailabilityCompletedEventHandler ki;
        
        /// <summary>Handlers of QueryLicenseUsageCompleted.</summary>
        private QueryLicenseUsageCompletedEventHandler kj;
        
        /// <summary>Handlers of SetLicenseEditionCompleted.</summary>
        private SetLicenseEditionCompletedEventHandler kk;
        
        /// <summary>Handlers of CheckLicenseFeatureCompleted.</summary>
        private CheckLicenseFeatureCompletedEventHandler kl;
        
        /// <summary>Handlers of EnableFeatureCompleted.</summary>
        private EnableFeatureCompletedEventHandler km;
        
        /// <summary>Handlers of DisableFeatureCompleted.</summary>
        private DisableFeatureCompletedEventHandler kn;
        
        /// <summary>Handlers of ConfigureLicenseSourceCompleted.</summary>
        private ConfigureLicenseSourceCompletedEventHandler ko;
        
        /// <summary>Handlers of UpdateLicenseCompleted.</summary>
        private UpdateLicenseCompletedEventHandler kp;
        
        /// <summary>Handlers of AddLicenseCompleted.</summary>
        private AddLicenseCompletedEventHandler kq;
        
        /// <summary>Handlers of RemoveLicenseCompleted.</summary>
        private RemoveLicenseCompletedEventHandler kr;
        
        /// <summary>Handlers of DecodeLicenseCompleted.</summary>
        private DecodeLicenseCompletedEventHandler ks;
        
        /// <summary>Handlers of UpdateLicenseLabelCompleted.</summary>
        private UpdateLicenseLabelCompletedEventHandler kt;
        
        /// <summary>Handlers of RemoveLicenseLabelCompleted.</summary>
        private RemoveLicenseLabelCompletedEventHandler ku;
        
        /// <summary>Handlers of QueryLicenseDataManagerCompleted.</summary>
        private QueryLicenseDataManagerCompletedEventHandler kv;
        
        /// <summary>Handlers of TerminateFaultTolerantVM_TaskCompleted.</summary>
        private TerminateFaultTolerantVM_TaskCompletedEventHandler tk;
        
        /// <summary>Handlers of DisableSecondaryVM_TaskCompleted.</summary>
        private DisableSecondaryVM_TaskCompletedEventHandler tl;
        
        /// <summary>Handlers of EnableSecondaryVM_TaskCompleted.</summary>
        private EnableSecondaryVM_TaskCompletedEventHandler tm;
        
        /// <summary>Handlers of SetDisplayTopologyCompleted.</summary>
        private SetDisplayTopologyCompletedEventHandler tn;
        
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
        private QueryChangedDiskAreasCompletedEventHandler tv;
        
        /// <summary>Handlers of QueryUnownedFilesCompleted.</summary>
        private QueryUnownedFilesCompletedEventHandler tw;
        
        /// <summary>Handlers of reloadVirtualMachineFromPath_TaskCompleted.</summary>
        private reloadVirtualMachineFromPath_TaskCompletedEventHandler tx;
        
        /// <summary>Handlers of QueryFaultToleranceCompatibilityCompleted.</summary>
        private QueryFaultToleranceCompatibilityCompletedEventHandler ty;
        
        /// <summary>Handlers of QueryFaultToleranceCompatibilityExCompleted.</summary>
        private QueryFaultToleranceCompatibilityExCompletedEventHandler tz;
        
        /// <summary>Handlers of InvokeFSR_TaskCompleted.</summary>
        private InvokeFSR_TaskCompletedEventHandler ua;
        
        /// <summary>Handlers of TerminateVMCompleted.</summary>
        private TerminateVMCompletedEventHandler ub;
        
        /// <summary>Handlers of IsNativeSnapshotCapableCompleted.</summary>
        private IsNativeSnapshotCapableCompletedEventHandler uc;
        
        /// <summary>Handlers of ConfigureQuorumFilePathPrefix_TaskCompleted.</summary>
        private ConfigureQuorumFilePathPrefix_TaskCompletedEventHandler ud;
        
        /// <summary>Handlers of RetrieveQuorumFilePathPrefixCompleted.</summary>
        private RetrieveQuorumFilePathPrefixCompletedEventHandler ue;
        
        /// <summary>Handlers of InjectOvfEnvironmentCompleted.</summary>
        private InjectOvfEnvironmentCompletedEventHandler uf;
        
        /// <summary>Handlers of WipeDisk_TaskCompleted.</summary>
        private WipeDisk_TaskCompletedEventHandler ug;
        
        /// <summary>Handlers of ShrinkDisk_TaskCompleted.</summary>
        private ShrinkDisk_TaskCompletedEventHandler uh;
        
        /// <summary>Handlers of SendNMICompleted.</summary>
        private SendNMICompletedEventHandler ui;
        
        /// <summary>Handlers of PerformVsanUpgradePreflightCheckCompleted.</summary>
        private PerformVsanUpgradePreflightCheckCompletedEventHandler uj;
        
        /// <summary>Handlers of QueryVsanUpgradeStatusCompleted.</summary>
        private QueryVsanUpgradeStatusCompletedEventHandler uk;
        
        /// <summary>Handlers of PerformVsanUpgrade_TaskCompleted.</summary>
        private PerformVsanUpgrade_TaskCompletedEventHandler ul;
        
        /// <summary>Handlers of RemoveAlarmCompleted.</summary>
        private RemoveAlarmCompletedEventHandler um;
        
        /// <summary>Handlers of ReconfigureAlarmCompleted.</summary>
        private ReconfigureAlarmCompletedEventHandler un;
        
        /// <summary>Handlers of CreateAlarmCompleted.</summary>
        private CreateAlarmCompletedEventHandler uo;
        
        /// <summary>Handlers of GetAlarmCompleted.</summary>
        private GetAlarmCompletedEventHandler up;
        
        /// <summary>Handlers of AreAlarmActionsEnabledCompleted.</summary>
        private AreAlarmActionsEnabledCompletedEventHandler uq;
        
        /// <summary>Handlers of EnableAlarmActionsCompleted.</summary>
        private EnableAlarmActionsCompletedEventHandler ur;
        
        /// <summary>Handlers of GetAlarmStateCompleted.</summary>
        private GetAlarmStateCompletedEventHandler us;
        
        /// <summary>Handlers of AcknowledgeAlarmCompleted.</summary>
        private AcknowledgeAlarmCompletedEventHandler ut;
        
        /// <summary>Handlers of SetAlarmStatusCompleted.</summary>
        private SetAlarmStatusCompletedEventHandler uu;
        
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
        private QueryAvailableDvsSpecCompletedEventHandler vg;
        
        /// <summary>Handlers of QueryCompatibleHostForNewDvsCompleted.</summary>
        private QueryCompatibleHostForNewDvsCompletedEventHandler vh;
        
        /// <summary>Handlers of QueryCompatibleHostForExistingDvsCompleted.</summary>
        private QueryCompatibleHostForExistingDvsCompletedEventHandler vi;
        
        /// <summary>Handlers of QueryDvsCompatibleHostSpecCompleted.</summary>
        private QueryDvsCompatibleHostSpecCompletedEventHandler vj;
        
        /// <summary>Handlers of QueryDvsFeatureCapabilityCompleted.</summary>
        private QueryDvsFeatureCapabilityCompletedEventHandler vk;
        
        /// <summary>Handlers of QueryDvsByUuidCompleted.</summary>
        private QueryDvsByUuidCompletedEventHandler vl;
        
        /// <summary>Handlers of LoadDVPortCompleted.</summary>
        private LoadDVPortCompletedEventHandler wm;
        
        /// <summary>Handlers of RetrieveDVPortCompleted.</summary>
        private RetrieveDVPortCompletedEventHandler wn;
        
        /// <summary>Handlers of HostDVSSetPortsCompleted.</summary>
        private HostDVSSetPortsCompletedEventHandler wo;
        
        /// <summary>Handlers of HostDVSSetDVPortgroupsCompleted.</summary>
        private HostDVSSetDVPortgroupsCompletedEventHandler wp;
        
        /// <summary>Handlers of HostDVSSetDVSCompleted.</summary>
        private HostDVSSetDVSCompletedEventHandler wq;
        
        /// <summary>Handlers of HostDVSSetDVSListCompleted.</summary>
        private HostDVSSetDVSListCompletedEventHandler wr;
        
        /// <summary>Handlers of HostDVSSetDvpgListCompleted.</summary>
        private HostDVSSetDvpgListCompletedEventHandler ws;
        
        /// <summary>Handlers of HostDVSSetDvportListCompleted.</summary>
        private HostDVSSetDvportListCompletedEventHandler wt;
        
        /// <summary>Handlers of HostExecuteOpaqueCommandCompleted.</summary>
        private HostExecuteOpaqueCommandCompletedEventHandler wu;
        
        /// <summary>Handlers of UpdateDVSLacpGroupConfig_TaskCompleted.</summary>
        private UpdateDVSLacpGroupConfig_TaskCompletedEventHandler wv;
        
        /// <summary>Handlers of ReadNextEventsCompleted.</summary>
        private ReadNextEventsCompletedEventHandler ww;
        
        /// <summary>Handlers of ReadPreviousEventsCompleted.</summary>
        private ReadPreviousEventsCompletedEventHandler wx;
        
        /// <summary>Handlers of RetrieveArgumentDescriptionCompleted.</summary>
        private RetrieveArgumentDescriptionCompletedEventHandler wy;
        
        /// <summary>Handlers of CreateCollectorForEventsCompleted.</summary>
        private CreateCollectorForEventsCompletedEventHandler wz;
        
        /// <summary>Handlers of LogUserEventCompleted.</summary>
        private LogUserEventCompletedEventHandler xa;
        
        /// <summary>Handlers of QueryEventsCompleted.</summary>
        private QueryEventsCompletedEventHandler xb;
        
        /// <summary>Handlers of QueryEventsByIdCompleted.</summary>
        private QueryEventsByIdCompletedEventHandler xc;
        
        /// <summary>Handlers of PostEventCompleted.</summary>
        private PostEventCompletedEventHandler xd;
        
        /// <summary>Handlers of QueryLastEventCompleted.</summary>
        private QueryLastEventCompletedEventHandler xe;
        
        /// <summary>Handlers of JoinDomain_TaskCompleted.</summary>
        private JoinDomain_TaskCompletedEventHandler xf;
        
        /// <summary>Handlers of JoinDomainWithCAM_TaskCompleted.</summary>
        private JoinDomainWithCAM_TaskCompletedEventHandler xg;
        
        /// <summary>Handlers of ImportCertificateForCAM_TaskCompleted.</summary>
        private ImportCertificateForCAM_TaskCompletedEventHandler xh;
        
        /// <summary>Handlers of LeaveCurrentDomain_TaskCompleted.</summary>
        private LeaveCurrentDomain_TaskCompletedEventHandler xi;
        
        /// <summary>Handlers of EnableSmartCardAuthenticationCompleted.</summary>
        private EnableSmartCardAuthenticationCompletedEventHandler xj;
        
        /// <summary>Handlers of InstallSmartCardTrustAnchorCompleted.</summary>
        private InstallSmartCardTrustAnchorCompletedEventHandler xk;
        
        /// <summary>Handlers of ReplaceSmartCardTrustAnchorsCompleted.</summary>
        private ReplaceSmartCardTrustAnchorsCompletedEventHandler xl;
        
    }
}
