namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event OptimizeEagerZeroVirtualDisk_TaskCompletedEventHandler OptimizeEagerZeroVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event SetVirtualDiskUuidCompletedEventHandler SetVirtualDiskUuidCompleted;
        
        /// <remarks/>
        public event QueryVirtualDiskUuidCompletedEventHandler QueryVirtualDiskUuidCompleted;
        
        /// <remarks/>
        public event QueryVirtualDiskGeometryCompletedEventHandler QueryVirtualDiskGeometryCompleted;
        
        /// <remarks/>
        public event ReparentDisks_TaskCompletedEventHandler ReparentDisks_TaskCompleted;
        
        /// <remarks/>
        public event CreateChildDisk_TaskCompletedEventHandler CreateChildDisk_TaskCompleted;
        
        /// <remarks/>
        public event RevertToChildDisk_TaskCompletedEventHandler RevertToChildDisk_TaskCompleted;
        
        /// <remarks/>
        public event ConsolidateDisks_TaskCompletedEventHandler ConsolidateDisks_TaskCompleted;
        
        /// <remarks/>
        public event ImportUnmanagedSnapshotCompletedEventHandler ImportUnmanagedSnapshotCompleted;
        
        /// <remarks/>
        public event RefreshStorageInfoCompletedEventHandler RefreshStorageInfoCompleted;
        
        /// <remarks/>
        public event RetrieveBackupAgentCompletedEventHandler RetrieveBackupAgentCompleted;
        
        /// <remarks/>
        public event CreateSnapshot_TaskCompletedEventHandler CreateSnapshot_TaskCompleted;
        
        /// <remarks/>
        public event RevertToCurrentSnapshot_TaskCompletedEventHandler RevertToCurrentSnapshot_TaskCompleted;
        
        /// <remarks/>
        public event RemoveAllSnapshots_TaskCompletedEventHandler RemoveAllSnapshots_TaskCompleted;
        
        /// <remarks/>
        public event ConsolidateVMDisks_TaskCompletedEventHandler ConsolidateVMDisks_TaskCompleted;
        
        /// <remarks/>
        public event EstimateStorageForConsolidateSnapshots_TaskCompletedEventHandler EstimateStorageForConsolidateSnapshots_TaskCompleted;
        
        /// <remarks/>
        public event ReconfigVM_TaskCompletedEventHandler ReconfigVM_TaskCompleted;
        
        /// <remarks/>
        public event UpgradeVM_TaskCompletedEventHandler UpgradeVM_TaskCompleted;
        
        /// <remarks/>
        public event ExtractOvfEnvironmentCompletedEventHandler ExtractOvfEnvironmentCompleted;
        
        /// <remarks/>
        public event PowerOnVM_TaskCompletedEventHandler PowerOnVM_TaskCompleted;
        
        /// <remarks/>
        public event PowerOffVM_TaskCompletedEventHandler PowerOffVM_TaskCompleted;
        
        /// <remarks/>
        public event SuspendVM_TaskCompletedEventHandler SuspendVM_TaskCompleted;
        
        /// <remarks/>
        public event ResetVM_TaskCompletedEventHandler ResetVM_TaskCompleted;
        
        /// <remarks/>
        public event ShutdownGuestCompletedEventHandler ShutdownGuestCompleted;
        
        /// <remarks/>
        public event RebootGuestCompletedEventHandler RebootGuestCompleted;
        
        /// <remarks/>
        public event StandbyGuestCompletedEventHandler StandbyGuestCompleted;
    }
}
