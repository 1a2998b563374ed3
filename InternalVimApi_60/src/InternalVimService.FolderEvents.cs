namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event Move_TaskCompletedEventHandler Move_TaskCompleted;
        /// <remarks/>
        public event MoveDatastoreFile_TaskCompletedEventHandler MoveDatastoreFile_TaskCompleted;
        /// <remarks/>
        public event Copy_TaskCompletedEventHandler Copy_TaskCompleted;
        /// <remarks/>
        public event CopyDatastoreFile_TaskCompletedEventHandler CopyDatastoreFile_TaskCompleted;
        /// <remarks/>
        public event Delete_TaskCompletedEventHandler Delete_TaskCompleted;
        /// <remarks/>
        public event DeleteDatastoreFile_TaskCompletedEventHandler DeleteDatastoreFile_TaskCompleted;
        /// <remarks/>
        public event MakeDirectoryCompletedEventHandler MakeDirectoryCompleted;
        /// <remarks/>
        public event ChangeOwnerCompletedEventHandler ChangeOwnerCompleted;
        /// <remarks/>
        public event CreateFolderCompletedEventHandler CreateFolderCompleted;
        /// <remarks/>
        public event MoveIntoFolder_TaskCompletedEventHandler MoveIntoFolder_TaskCompleted;
        /// <remarks/>
        public event CreateVM_TaskCompletedEventHandler CreateVM_TaskCompleted;
        /// <remarks/>
        public event RegisterVM_TaskCompletedEventHandler RegisterVM_TaskCompleted;
        /// <remarks/>
        public event CreateClusterCompletedEventHandler CreateClusterCompleted;
        /// <remarks/>
        public event CreateClusterExCompletedEventHandler CreateClusterExCompleted;
        /// <remarks/>
        public event AddStandaloneHost_TaskCompletedEventHandler AddStandaloneHost_TaskCompleted;
        /// <remarks/>
        public event AddStandaloneHostWithAdminDisabled_TaskCompletedEventHandler AddStandaloneHostWithAdminDisabled_TaskCompleted;
        /// <remarks/>
        public event CreateDatacenterCompletedEventHandler CreateDatacenterCompleted;
        /// <remarks/>
        public event UnregisterAndDestroy_TaskCompletedEventHandler UnregisterAndDestroy_TaskCompleted;
        /// <remarks/>
        public event CreateDVS_TaskCompletedEventHandler CreateDVS_TaskCompleted;
        /// <remarks/>
        public event CreateStoragePodCompletedEventHandler CreateStoragePodCompleted;
        /// <remarks/>
        public event HbrEnableReplication_TaskCompletedEventHandler HbrEnableReplication_TaskCompleted;
        /// <remarks/>
        public event HbrDisableReplication_TaskCompletedEventHandler HbrDisableReplication_TaskCompleted;
        /// <remarks/>
        public event HbrReconfigureReplication_TaskCompletedEventHandler HbrReconfigureReplication_TaskCompleted;
        /// <remarks/>
        public event HbrRetrieveReplicationConfigCompletedEventHandler HbrRetrieveReplicationConfigCompleted;
        /// <remarks/>
        public event HbrPauseReplication_TaskCompletedEventHandler HbrPauseReplication_TaskCompleted;
        /// <remarks/>
        public event HbrResumeReplication_TaskCompletedEventHandler HbrResumeReplication_TaskCompleted;
    }
}
