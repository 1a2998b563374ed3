namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event NotifyPowerOnCompletedEventHandler NotifyPowerOnCompleted;

        /// <remarks/>
        public event ValidateHostCompletedEventHandler ValidateHostCompleted;

        /// <remarks/>
        public event ParseDescriptorCompletedEventHandler ParseDescriptorCompleted;

        /// <remarks/>
        public event CreateImportSpecCompletedEventHandler CreateImportSpecCompleted;

        /// <remarks/>
        public event CreateDescriptorCompletedEventHandler CreateDescriptorCompleted;

        /// <remarks/>
        public event ParseDescriptorAtUrl_TaskCompletedEventHandler ParseDescriptorAtUrl_TaskCompleted;

        /// <remarks/>
        public event ImportOvfAtUrl_TaskCompletedEventHandler ImportOvfAtUrl_TaskCompleted;

        /// <remarks/>
        public event ExportOvfToUrl_TaskCompletedEventHandler ExportOvfToUrl_TaskCompleted;

        /// <remarks/>
        public event QueryPerfProviderSummaryCompletedEventHandler QueryPerfProviderSummaryCompleted;

        /// <remarks/>
        public event QueryAvailablePerfMetricCompletedEventHandler QueryAvailablePerfMetricCompleted;

        /// <remarks/>
        public event QueryPerfCounterCompletedEventHandler QueryPerfCounterCompleted;

        /// <remarks/>
        public event QueryPerfCounterByLevelCompletedEventHandler QueryPerfCounterByLevelCompleted;

        /// <remarks/>
        public event QueryPerfCompletedEventHandler QueryPerfCompleted;

        /// <remarks/>
        public event QueryPerfCompositeCompletedEventHandler QueryPerfCompositeCompleted;

        /// <remarks/>
        public event SummarizeStatsCompletedEventHandler SummarizeStatsCompleted;

        /// <remarks/>
        public event CreatePerfIntervalCompletedEventHandler CreatePerfIntervalCompleted;

        /// <remarks/>
        public event RemovePerfIntervalCompletedEventHandler RemovePerfIntervalCompleted;

        /// <remarks/>
        public event UpdatePerfIntervalCompletedEventHandler UpdatePerfIntervalCompleted;

        /// <remarks/>
        public event UpdateCounterLevelMappingCompletedEventHandler UpdateCounterLevelMappingCompleted;

        /// <remarks/>
        public event ResetCounterLevelMappingCompletedEventHandler ResetCounterLevelMappingCompleted;

        /// <remarks/>
        public event QueryPerfCounterIntCompletedEventHandler QueryPerfCounterIntCompleted;

        /// <remarks/>
        public event PerfEnableStatCompletedEventHandler PerfEnableStatCompleted;

        /// <remarks/>
        public event PerfDisableStatCompletedEventHandler PerfDisableStatCompleted;

        /// <remarks/>
        public event AddEndpointCompletedEventHandler AddEndpointCompleted;

        /// <remarks/>
        public event RemoveEndpointCompletedEventHandler RemoveEndpointCompleted;

        /// <remarks/>
        public event EstimateDatabaseSizeCompletedEventHandler EstimateDatabaseSizeCompleted;

        /// <remarks/>
        public event UpdateConfigCompletedEventHandler UpdateConfigCompleted;
    }
}
