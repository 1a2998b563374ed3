namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event CancelStorageDrsRecommendationCompletedEventHandler CancelStorageDrsRecommendationCompleted;

        /// <remarks/>
        public event RefreshStorageDrsRecommendationCompletedEventHandler RefreshStorageDrsRecommendationCompleted;

        /// <remarks/>
        public event ConfigureStorageDrsForPod_TaskCompletedEventHandler ConfigureStorageDrsForPod_TaskCompleted;

        /// <remarks/>
        public event RecommendDatastoresCompletedEventHandler RecommendDatastoresCompleted;

        /// <remarks/>
        public event RankForPlacementCompletedEventHandler RankForPlacementCompleted;

        /// <remarks/>
        public event QueryStorageStatisticsByProfileCompletedEventHandler QueryStorageStatisticsByProfileCompleted;
        
        /// <remarks/>
        public event CancelTaskCompletedEventHandler CancelTaskCompleted;

        /// <remarks/>
        public event UpdateProgressCompletedEventHandler UpdateProgressCompleted;

        /// <remarks/>
        public event SetTaskStateCompletedEventHandler SetTaskStateCompleted;

        /// <remarks/>
        public event SetTaskDescriptionCompletedEventHandler SetTaskDescriptionCompleted;

        /// <remarks/>
        public event ReadNextTasksCompletedEventHandler ReadNextTasksCompleted;

        /// <remarks/>
        public event ReadPreviousTasksCompletedEventHandler ReadPreviousTasksCompleted;

        /// <remarks/>
        public event CreateCollectorForTasksCompletedEventHandler CreateCollectorForTasksCompleted;

        /// <remarks/>
        public event CreateTaskCompletedEventHandler CreateTaskCompleted;

        /// <remarks/>
        public event CreateTaskWithEntityNameCompletedEventHandler CreateTaskWithEntityNameCompleted;
        
        /// <remarks/>
        public event CheckGroupMembershipCompletedEventHandler CheckGroupMembershipCompleted;

        /// <remarks/>
        public event RetrieveUserGroupsCompletedEventHandler RetrieveUserGroupsCompleted;

        /// <remarks/>
         public event CreateVRPCompletedEventHandler CreateVRPCompleted;
        /// <remarks/>
        public event UpdateVRPCompletedEventHandler UpdateVRPCompleted;

        /// <remarks/>
        public event DeleteVRPCompletedEventHandler DeleteVRPCompleted;

        /// <remarks/>
        public event DeployVMCompletedEventHandler DeployVMCompleted;

        /// <remarks/>
        public event UndeployVMCompletedEventHandler UndeployVMCompleted;

        /// <remarks/>
        public event SetManagedByVDCCompletedEventHandler SetManagedByVDCCompleted;

        /// <remarks/>
        public event GetAllVRPIdsCompletedEventHandler GetAllVRPIdsCompleted;

        /// <remarks/>
        public event GetRPSettingsCompletedEventHandler GetRPSettingsCompleted;
        /// <remarks/>
        public event GetVRPSettingsCompletedEventHandler GetVRPSettingsCompleted;
        /// <remarks/>
        public event GetVRPUsageCompletedEventHandler GetVRPUsageCompleted;

        /// <remarks/>
        public event GetVRPofVMCompletedEventHandler GetVRPofVMCompleted;
    }
}
