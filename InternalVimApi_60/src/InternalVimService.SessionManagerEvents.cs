#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event QueryServiceListCompletedEventHandler QueryServiceListCompleted;
        
        /// <remarks/>
        public event UpdateServiceMessageCompletedEventHandler UpdateServiceMessageCompleted;
        
        /// <remarks/>
        public event LoginByTokenCompletedEventHandler LoginByTokenCompleted;
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <remarks/>
        public event LoginBySSPICompletedEventHandler LoginBySSPICompleted;
        
        /// <remarks/>
        public event LoginBySSLThumbprintCompletedEventHandler LoginBySSLThumbprintCompleted;
        
        /// <remarks/>
        public event LoginBySessionTicketCompletedEventHandler LoginBySessionTicketCompleted;
        
        /// <remarks/>
        public event AcquireSessionTicketCompletedEventHandler AcquireSessionTicketCompleted;
        
        /// <remarks/>
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        /// <remarks/>
        public event AcquireLocalTicketCompletedEventHandler AcquireLocalTicketCompleted;
        
        /// <remarks/>
        public event AcquireGenericServiceTicketCompletedEventHandler AcquireGenericServiceTicketCompleted;
        
        /// <remarks/>
        public event TerminateSessionCompletedEventHandler TerminateSessionCompleted;
        
        /// <remarks/>
        public event SetLocaleCompletedEventHandler SetLocaleCompleted;
        
        /// <remarks/>
        public event LoginExtensionBySubjectNameCompletedEventHandler LoginExtensionBySubjectNameCompleted;
        
        /// <remarks/>
        public event LoginExtensionByCertificateCompletedEventHandler LoginExtensionByCertificateCompleted;
        
        /// <remarks/>
        public event ImpersonateUserCompletedEventHandler ImpersonateUserCompleted;
        
        /// <remarks/>
        public event SessionIsActiveCompletedEventHandler SessionIsActiveCompleted;
        
        /// <remarks/>
        public event AcquireCloneTicketCompletedEventHandler AcquireCloneTicketCompleted;
        
        /// <remarks/>
        public event CloneSessionCompletedEventHandler CloneSessionCompleted;
        
        /// <remarks/>
        public event ExecuteSimpleCommandCompletedEventHandler ExecuteSimpleCommandCompleted;
        
        /// <remarks/>
        public event ConfigureDatastoreIORM_TaskCompletedEventHandler ConfigureDatastoreIORM_TaskCompleted;
        
        /// <remarks/>
        public event ConfigureDatastoreIORMOnHostCompletedEventHandler ConfigureDatastoreIORMOnHostCompleted;
        
        /// <remarks/>
        public event QueryIORMConfigOptionCompletedEventHandler QueryIORMConfigOptionCompleted;
        
        /// <remarks/>
        public event GetStorageIORMDeviceModelCompletedEventHandler GetStorageIORMDeviceModelCompleted;
        
        /// <remarks/>
        public event QueryDatastorePerformanceSummaryCompletedEventHandler QueryDatastorePerformanceSummaryCompleted;
        
        /// <remarks/>
        public event ApplyStorageDrsRecommendationToPod_TaskCompletedEventHandler ApplyStorageDrsRecommendationToPod_TaskCompleted;
        
        /// <remarks/>
        public event ApplyStorageDrsRecommendation_TaskCompletedEventHandler ApplyStorageDrsRecommendation_TaskCompleted;
    }
}

#pragma warning restore 1591
