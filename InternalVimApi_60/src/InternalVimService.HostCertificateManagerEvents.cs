namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event RemoveSmartCardTrustAnchorCompletedEventHandler RemoveSmartCardTrustAnchorCompleted;
        
        /// <remarks/>
        public event RemoveSmartCardTrustAnchorByFingerprintCompletedEventHandler RemoveSmartCardTrustAnchorByFingerprintCompleted;
        
        /// <remarks/>
        public event ListSmartCardTrustAnchorsCompletedEventHandler ListSmartCardTrustAnchorsCompleted;

        /// <remarks/>
        public event DisableSmartCardAuthenticationCompletedEventHandler DisableSmartCardAuthenticationCompleted;

        /// <remarks/>
        public event ReconfigureAutostartCompletedEventHandler ReconfigureAutostartCompleted;
        
        /// <remarks/>
        public event AutoStartPowerOnCompletedEventHandler AutoStartPowerOnCompleted;
        
        /// <remarks/>
        public event AutoStartPowerOffCompletedEventHandler AutoStartPowerOffCompleted;
        
        /// <remarks/>
        public event QueryBootDevicesCompletedEventHandler QueryBootDevicesCompleted;
        
        /// <remarks/>
        public event UpdateBootDeviceCompletedEventHandler UpdateBootDeviceCompleted;
        
        /// <remarks/>
        public event ConfigureHostCache_TaskCompletedEventHandler ConfigureHostCache_TaskCompleted;
        
        /// <remarks/>
        public event GenerateCertificateSigningRequestCompletedEventHandler GenerateCertificateSigningRequestCompleted;

        /// <remarks/>
        public event GenerateCertificateSigningRequestByDnCompletedEventHandler GenerateCertificateSigningRequestByDnCompleted;
        
        /// <remarks/>
        public event InstallServerCertificateCompletedEventHandler InstallServerCertificateCompleted;
        
        /// <remarks/>
        public event ReplaceCACertificatesAndCRLsCompletedEventHandler ReplaceCACertificatesAndCRLsCompleted;
        
        /// <remarks/>
        public event NotifyAffectedServicesCompletedEventHandler NotifyAffectedServicesCompleted;
        
        /// <remarks/>
        public event ListCACertificatesCompletedEventHandler ListCACertificatesCompleted;

        /// <remarks/>
        public event ListCACertificateRevocationListsCompletedEventHandler ListCACertificateRevocationListsCompleted;
        
        /// <remarks/>
        public event EnableHyperThreadingCompletedEventHandler EnableHyperThreadingCompleted;
        
        /// <remarks/>
        public event DisableHyperThreadingCompletedEventHandler DisableHyperThreadingCompleted;
        
        /// <remarks/>
        public event SearchDatastore_TaskCompletedEventHandler SearchDatastore_TaskCompleted;

        /// <remarks/>
        public event SearchDatastoreSubFolders_TaskCompletedEventHandler SearchDatastoreSubFolders_TaskCompleted;
        
        /// <remarks/>
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        
        /// <remarks/>
        public event UpdateLocalSwapDatastoreCompletedEventHandler UpdateLocalSwapDatastoreCompleted;
        
        /// <remarks/>
        public event QueryAvailableDisksForVmfsCompletedEventHandler QueryAvailableDisksForVmfsCompleted;
        
        /// <remarks/>
        public event QueryVmfsDatastoreCreateOptionsCompletedEventHandler QueryVmfsDatastoreCreateOptionsCompleted;
    }
}
