namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetChildRPforHubCompletedEventHandler GetChildRPforHubCompleted;
        
        /// <remarks/>
        public event UpdateVasaProviderStateCompletedEventHandler UpdateVasaProviderStateCompleted;
        
        /// <remarks/>
        public event createVvolDatastoreOnHosts_TaskCompletedEventHandler createVvolDatastoreOnHosts_TaskCompleted;
        
        /// <remarks/>
        public event RemoveVVolDatastore_TaskCompletedEventHandler RemoveVVolDatastore_TaskCompleted;
        
        /// <remarks/>
        public event UpdateVasaClientContextCompletedEventHandler UpdateVasaClientContextCompleted;
        
        /// <remarks/>
        public event UpdateVAppConfigCompletedEventHandler UpdateVAppConfigCompleted;
        
        /// <remarks/>
        public event UpdateLinkedChildrenCompletedEventHandler UpdateLinkedChildrenCompleted;
        
        /// <remarks/>
        public event CloneVApp_TaskCompletedEventHandler CloneVApp_TaskCompleted;
        
        /// <remarks/>
        public event ExportVAppCompletedEventHandler ExportVAppCompleted;
        
        /// <remarks/>
        public event PowerOnVApp_TaskCompletedEventHandler PowerOnVApp_TaskCompleted;
        
        /// <remarks/>
        public event PowerOffVApp_TaskCompletedEventHandler PowerOffVApp_TaskCompleted;
        
        /// <remarks/>
        public event SuspendVApp_TaskCompletedEventHandler SuspendVApp_TaskCompleted;
        
        /// <remarks/>
        public event unregisterVApp_TaskCompletedEventHandler unregisterVApp_TaskCompleted;
        
        /// <remarks/>
        public event CreateVirtualDisk_TaskCompletedEventHandler CreateVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event DeleteVirtualDisk_TaskCompletedEventHandler DeleteVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event QueryVirtualDiskInfo_TaskCompletedEventHandler QueryVirtualDiskInfo_TaskCompleted;
        
        /// <remarks/>
        public event MoveVirtualDisk_TaskCompletedEventHandler MoveVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event CopyVirtualDisk_TaskCompletedEventHandler CopyVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event ExtendVirtualDisk_TaskCompletedEventHandler ExtendVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event QueryVirtualDiskFragmentationCompletedEventHandler QueryVirtualDiskFragmentationCompleted;
        
        /// <remarks/>
        public event DefragmentVirtualDisk_TaskCompletedEventHandler DefragmentVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event ShrinkVirtualDisk_TaskCompletedEventHandler ShrinkVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event InflateVirtualDisk_TaskCompletedEventHandler InflateVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event EagerZeroVirtualDisk_TaskCompletedEventHandler EagerZeroVirtualDisk_TaskCompleted;
        
        /// <remarks/>
        public event ZeroFillVirtualDisk_TaskCompletedEventHandler ZeroFillVirtualDisk_TaskCompleted;
    }
}
