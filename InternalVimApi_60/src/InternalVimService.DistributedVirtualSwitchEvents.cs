namespace InternalVimApi_60 {
    /// <remarks/>
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event BrowseDiagnosticLogCompletedEventHandler BrowseDiagnosticLogCompleted;

        /// <remarks/>
        public event GenerateLogBundles_TaskCompletedEventHandler GenerateLogBundles_TaskCompleted;

        /// <remarks/>
        public event FetchDVPortKeysCompletedEventHandler FetchDVPortKeysCompleted;

        /// <remarks/>
        public event FetchDVPortsCompletedEventHandler FetchDVPortsCompleted;

        /// <remarks/>
        public event QueryUsedVlanIdInDvsCompletedEventHandler QueryUsedVlanIdInDvsCompleted;

        /// <remarks/>
        public event ReconfigureDvs_TaskCompletedEventHandler ReconfigureDvs_TaskCompleted;

        /// <remarks/>
        public event PerformDvsProductSpecOperation_TaskCompletedEventHandler PerformDvsProductSpecOperation_TaskCompleted;

        /// <remarks/>
        public event MergeDvs_TaskCompletedEventHandler MergeDvs_TaskCompleted;

        /// <remarks/>
        public event AddDVPortgroup_TaskCompletedEventHandler AddDVPortgroup_TaskCompleted;

        /// <remarks/>
        public event MoveDVPort_TaskCompletedEventHandler MoveDVPort_TaskCompleted;

        /// <remarks/>
        public event UpdateDvsCapabilityCompletedEventHandler UpdateDvsCapabilityCompleted;

        /// <remarks/>
        public event ReconfigureDVPort_TaskCompletedEventHandler ReconfigureDVPort_TaskCompleted;

        /// <remarks/>
        public event RefreshDVPortStateCompletedEventHandler RefreshDVPortStateCompleted;

        /// <remarks/>
        public event RectifyDvsHost_TaskCompletedEventHandler RectifyDvsHost_TaskCompleted;

        /// <remarks/>
        public event UpdateNetworkResourcePoolCompletedEventHandler UpdateNetworkResourcePoolCompleted;

        /// <remarks/>
        public event AddNetworkResourcePoolCompletedEventHandler AddNetworkResourcePoolCompleted;

        /// <remarks/>
        public event RemoveNetworkResourcePoolCompletedEventHandler RemoveNetworkResourcePoolCompleted;

        /// <remarks/>
        public event DvsReconfigureVmVnicNetworkResourcePool_TaskCompletedEventHandler DvsReconfigureVmVnicNetworkResourcePool_TaskCompleted;

        /// <remarks/>
        public event EnableNetworkResourceManagementCompletedEventHandler EnableNetworkResourceManagementCompleted;

        /// <remarks/>
        public event DVSRollback_TaskCompletedEventHandler DVSRollback_TaskCompleted;

        /// <remarks/>
        public event CreateDVPortgroup_TaskCompletedEventHandler CreateDVPortgroup_TaskCompleted;

        /// <remarks/>
        public event UpdateDVSHealthCheckConfig_TaskCompletedEventHandler UpdateDVSHealthCheckConfig_TaskCompleted;

        /// <remarks/>
        public event LookupDvPortGroupCompletedEventHandler LookupDvPortGroupCompleted;

        /// <remarks/>
        public event DrsConfigureWorkloadCharacterizationCompletedEventHandler DrsConfigureWorkloadCharacterizationCompleted;

        /// <remarks/>
        public event DrsQueryWorkloadCharacterizationCompletedEventHandler DrsQueryWorkloadCharacterizationCompleted;
    }
}
