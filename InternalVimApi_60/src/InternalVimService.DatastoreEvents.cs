namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event OverwriteCustomizationSpecCompletedEventHandler OverwriteCustomizationSpecCompleted;
        
        /// <remarks/>
        public event DeleteCustomizationSpecCompletedEventHandler DeleteCustomizationSpecCompleted;
        
        /// <remarks/>
        public event DuplicateCustomizationSpecCompletedEventHandler DuplicateCustomizationSpecCompleted;
        
        /// <remarks/>
        public event RenameCustomizationSpecCompletedEventHandler RenameCustomizationSpecCompleted;
        
        /// <remarks/>
        public event CustomizationSpecItemToXmlCompletedEventHandler CustomizationSpecItemToXmlCompleted;
        
        /// <remarks/>
        public event XmlToCustomizationSpecItemCompletedEventHandler XmlToCustomizationSpecItemCompleted;
        
        /// <remarks/>
        public event CheckCustomizationResourcesCompletedEventHandler CheckCustomizationResourcesCompleted;
        
        /// <remarks/>
        public event QueryConnectionInfoCompletedEventHandler QueryConnectionInfoCompleted;
        
        /// <remarks/>
        public event QueryConnectionInfoViaSpecCompletedEventHandler QueryConnectionInfoViaSpecCompleted;
        
        /// <remarks/>
        public event PowerOnMultiVM_TaskCompletedEventHandler PowerOnMultiVM_TaskCompleted;
        
        /// <remarks/>
        public event queryDatacenterConfigOptionDescriptorCompletedEventHandler queryDatacenterConfigOptionDescriptorCompleted;
        
        /// <remarks/>
        public event ReconfigureDatacenter_TaskCompletedEventHandler ReconfigureDatacenter_TaskCompleted;
        
        /// <remarks/>
        public event RefreshDatastoreCompletedEventHandler RefreshDatastoreCompleted;
        
        /// <remarks/>
        public event RefreshDatastoreStorageInfoCompletedEventHandler RefreshDatastoreStorageInfoCompleted;
        
        /// <remarks/>
        public event UpdateVirtualMachineFiles_TaskCompletedEventHandler UpdateVirtualMachineFiles_TaskCompleted;
        
        /// <remarks/>
        public event RenameDatastoreCompletedEventHandler RenameDatastoreCompleted;
        
        /// <remarks/>
        public event DestroyDatastoreCompletedEventHandler DestroyDatastoreCompleted;
        
        /// <remarks/>
        public event ReplaceEmbeddedFilePaths_TaskCompletedEventHandler ReplaceEmbeddedFilePaths_TaskCompleted;
        
        /// <remarks/>
        public event DatastoreEnterMaintenanceModeCompletedEventHandler DatastoreEnterMaintenanceModeCompleted;
        
        /// <remarks/>
        public event DatastoreExitMaintenanceMode_TaskCompletedEventHandler DatastoreExitMaintenanceMode_TaskCompleted;
        
        /// <remarks/>
        public event IsDatastoreNativeCloneCapableCompletedEventHandler IsDatastoreNativeCloneCapableCompleted;
        
        /// <remarks/>
        public event DatastoreCleanupLocks_TaskCompletedEventHandler DatastoreCleanupLocks_TaskCompleted;
        
        /// <remarks/>
        public event CreateDirectoryCompletedEventHandler CreateDirectoryCompleted;
        
        /// <remarks/>
        public event DeleteDirectoryCompletedEventHandler DeleteDirectoryCompleted;
        
        /// <remarks/>
        public event QueryDescriptionsCompletedEventHandler QueryDescriptionsCompleted;
    }
}
