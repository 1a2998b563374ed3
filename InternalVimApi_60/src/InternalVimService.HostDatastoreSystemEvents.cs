#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event CreateVmfsDatastoreCompletedEventHandler CreateVmfsDatastoreCompleted;
        
        /// <remarks/>
        public event QueryVmfsDatastoreExtendOptionsCompletedEventHandler QueryVmfsDatastoreExtendOptionsCompleted;
        
        /// <remarks/>
        public event QueryVmfsDatastoreExpandOptionsCompletedEventHandler QueryVmfsDatastoreExpandOptionsCompleted;
        
        /// <remarks/>
        public event ExtendVmfsDatastoreCompletedEventHandler ExtendVmfsDatastoreCompleted;
        
        /// <remarks/>
        public event ExpandVmfsDatastoreCompletedEventHandler ExpandVmfsDatastoreCompleted;
        
        /// <remarks/>
        public event CreateNasDatastoreCompletedEventHandler CreateNasDatastoreCompleted;
        
        /// <remarks/>
        public event CreateLocalDatastoreCompletedEventHandler CreateLocalDatastoreCompleted;
        
        /// <remarks/>
        public event UpdateVvolDatastoreInternalCompletedEventHandler UpdateVvolDatastoreInternalCompleted;
        
        /// <remarks/>
        public event CreateVvolDatastoreInternalCompletedEventHandler CreateVvolDatastoreInternalCompleted;
        
        /// <remarks/>
        public event CreateVvolDatastoreCompletedEventHandler CreateVvolDatastoreCompleted;
        
        /// <remarks/>
        public event RemoveDatastoreCompletedEventHandler RemoveDatastoreCompleted;
        
        /// <remarks/>
        public event RemoveDatastoreEx_TaskCompletedEventHandler RemoveDatastoreEx_TaskCompleted;
        
        /// <remarks/>
        public event ConfigureDatastorePrincipalCompletedEventHandler ConfigureDatastorePrincipalCompleted;
        
        /// <remarks/>
        public event QueryUnresolvedVmfsVolumesCompletedEventHandler QueryUnresolvedVmfsVolumesCompleted;
        
        /// <remarks/>
        public event ResignatureUnresolvedVmfsVolume_TaskCompletedEventHandler ResignatureUnresolvedVmfsVolume_TaskCompleted;
        
        /// <remarks/>
        public event NotifyDatastoreCompletedEventHandler NotifyDatastoreCompleted;
        
        /// <remarks/>
        public event CheckVmFileAccessibilityCompletedEventHandler CheckVmFileAccessibilityCompleted;
        
        /// <remarks/>
        public event UpdateDateTimeConfigCompletedEventHandler UpdateDateTimeConfigCompleted;
        
        /// <remarks/>
        public event QueryAvailableTimeZonesCompletedEventHandler QueryAvailableTimeZonesCompleted;
        
        /// <remarks/>
        public event QueryDateTimeCompletedEventHandler QueryDateTimeCompleted;
        
        /// <remarks/>
        public event UpdateDateTimeCompletedEventHandler UpdateDateTimeCompleted;
        
        /// <remarks/>
        public event RefreshDateTimeSystemCompletedEventHandler RefreshDateTimeSystemCompleted;
        
        /// <remarks/>
        public event QueryAvailablePartitionCompletedEventHandler QueryAvailablePartitionCompleted;
        
        /// <remarks/>
        public event SelectActivePartitionCompletedEventHandler SelectActivePartitionCompleted;
        
        /// <remarks/>
        public event QueryPartitionCreateOptionsCompletedEventHandler QueryPartitionCreateOptionsCompleted;
    }
}

#pragma warning restore 1591
