/*
 * Declares public completion events on the SOAP client class, one for each of its Dvs, DVSManager,
 * HostDVS, Vwire and Retrieve operations, such as fetching opaque data, cloning ports or
 * retrieving port group config. Each event has its own handler delegate type, so a subscriber
 * attaches with += and gets arguments typed for that one operation. The events are field-like and
 * hold only their attached handlers.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event it stays null until a handler is added, so raising it with no
        /// subscriber would throw unless the null is checked first.
        /// </summary>
        public event QueryDvsConfigTargetCompletedEventHandler QueryDvsConfigTargetCompleted;
        
        public event QueryDvsCheckCompatibilityCompletedEventHandler QueryDvsCheckCompatibilityCompleted;
        
        /// <summary>
        /// This event and the Ex event below are separate members with separate delegate types, so
        /// a handler on one is never called for the other.
        /// </summary>
        public event UpdateDvsOpaqueData_TaskCompletedEventHandler UpdateDvsOpaqueData_TaskCompleted;
        
        public event UpdateDvsOpaqueDataEx_TaskCompletedEventHandler UpdateDvsOpaqueDataEx_TaskCompleted;
        
        /// <summary>
        /// The same split holds for this fetch pair: the Ex event below needs its own subscription.
        /// </summary>
        public event FetchDvsOpaqueDataCompletedEventHandler FetchDvsOpaqueDataCompleted;
        
        public event FetchDvsOpaqueDataExCompletedEventHandler FetchDvsOpaqueDataExCompleted;
        
        public event ExecuteDvsOpaqueCommand_TaskCompletedEventHandler ExecuteDvsOpaqueCommand_TaskCompleted;
        
        public event RectifyDvsOnHost_TaskCompletedEventHandler RectifyDvsOnHost_TaskCompleted;
        
        public event DVSManagerExportEntity_TaskCompletedEventHandler DVSManagerExportEntity_TaskCompleted;
        
        public event DVSManagerImportEntity_TaskCompletedEventHandler DVSManagerImportEntity_TaskCompleted;
        
        public event DVSManagerLookupDvPortGroupCompletedEventHandler DVSManagerLookupDvPortGroupCompleted;
        
        public event DVSManagerQueryDvpgUplinkTeamCompletedEventHandler DVSManagerQueryDvpgUplinkTeamCompleted;
        
        public event DVSManagerQueryHostNetworkResourceCompletedEventHandler DVSManagerQueryHostNetworkResourceCompleted;
        
        public event QueryVwirePortCompletedEventHandler QueryVwirePortCompleted;
        
        /// <summary>
        /// Several handlers can be attached to one event; they run in the order they were added.
        /// </summary>
        public event HostDVSCreateDVSCompletedEventHandler HostDVSCreateDVSCompleted;
        
        public event HostDVSRemoveDVSCompletedEventHandler HostDVSRemoveDVSCompleted;
        
        public event HostDVSReconfigureCompletedEventHandler HostDVSReconfigureCompleted;
        
        public event HostDVSUpdatePortsCompletedEventHandler HostDVSUpdatePortsCompleted;
        
        public event HostDVSDeletePortsCompletedEventHandler HostDVSDeletePortsCompleted;
        
        public event HostDVSGetPortStateCompletedEventHandler HostDVSGetPortStateCompleted;
        
        public event HostDVSClonePortCompletedEventHandler HostDVSClonePortCompleted;
        
        public event RetrieveDvsConfigSpecCompletedEventHandler RetrieveDvsConfigSpecCompleted;
        
        public event HostDVSUpdateDVPortgroupsCompletedEventHandler HostDVSUpdateDVPortgroupsCompleted;
        
        public event RetrieveDVPortgroupCompletedEventHandler RetrieveDVPortgroupCompleted;
        
        /// <summary>
        /// Removing with -= a handler that was never added leaves the event unchanged.
        /// </summary>
        public event RetrieveDVPortgroupConfigSpecCompletedEventHandler RetrieveDVPortgroupConfigSpecCompleted;
    }
}
