/*
 * Declares, on this SOAP client proxy, a set of completion events, one for each named remote
 * operation. The operations cover cluster availability checks, fault-tolerance compatibility
 * queries, placement and rules, diagnostics, compute-resource reconfiguration, custom fields and
 * customization specs. Each event is field-like, so it reads as null until a caller subscribes,
 * and any code raising it has to test for null first.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing and unsubscribing go through the default add and remove accessors, which
        /// update the delegate atomically. Concurrent subscriptions from several threads are
        /// therefore not lost. Adding the same handler twice makes it run twice, and one removal
        /// takes off only one copy.
        /// </summary>
        public event RetrieveDasDataCompletedEventHandler RetrieveDasDataCompleted;
        
        public event CheckDasAdmissionCompletedEventHandler CheckDasAdmissionCompleted;
        
        public event CheckReconfigureDasCompletedEventHandler CheckReconfigureDasCompleted;
        
        /// <summary>
        /// Keeps a handler list apart from CheckReconfigureDasCompleted, so subscribing to one
        /// never delivers the other's completions.
        /// </summary>
        public event CheckReconfigureDasVmcpCompletedEventHandler CheckReconfigureDasVmcpCompleted;
        
        public event ClusterEnterMaintenanceModeCompletedEventHandler ClusterEnterMaintenanceModeCompleted;
        
        public event QueryFaultToleranceCompatibleHostCompletedEventHandler QueryFaultToleranceCompatibleHostCompleted;
        
        public event QueryFaultToleranceCompatibleDatastoreCompletedEventHandler QueryFaultToleranceCompatibleDatastoreCompleted;
        
        public event QueryFaultToleranceCompatibleHostsCompletedEventHandler QueryFaultToleranceCompatibleHostsCompleted;
        
        public event QueryFaultToleranceCompatibleDatastoresCompletedEventHandler QueryFaultToleranceCompatibleDatastoresCompleted;
        
        public event VerifyFaultToleranceConfigSpecCompletedEventHandler VerifyFaultToleranceConfigSpecCompleted;
        
        public event QueryCompatibilityForFaultToleranceCompletedEventHandler QueryCompatibilityForFaultToleranceCompleted;
        
        public event PlaceVmCompletedEventHandler PlaceVmCompleted;
        
        public event FindRulesForVmCompletedEventHandler FindRulesForVmCompleted;
        
        public event StampAllRulesWithUuid_TaskCompletedEventHandler StampAllRulesWithUuid_TaskCompleted;
        
        public event GetResourceUsageCompletedEventHandler GetResourceUsageCompleted;
        
        public event QueryDrmDumpHistory_TaskCompletedEventHandler QueryDrmDumpHistory_TaskCompleted;
        
        public event GenerateDrmBundle_TaskCompletedEventHandler GenerateDrmBundle_TaskCompleted;
        
        public event ReconfigureComputeResource_TaskCompletedEventHandler ReconfigureComputeResource_TaskCompleted;
        
        public event AddCustomFieldDefCompletedEventHandler AddCustomFieldDefCompleted;
        
        public event RemoveCustomFieldDefCompletedEventHandler RemoveCustomFieldDefCompleted;
        
        public event RenameCustomFieldDefCompletedEventHandler RenameCustomFieldDefCompleted;
        
        public event SetFieldCompletedEventHandler SetFieldCompleted;
        
        public event DoesCustomizationSpecExistCompletedEventHandler DoesCustomizationSpecExistCompleted;
        
        public event GetCustomizationSpecCompletedEventHandler GetCustomizationSpecCompleted;
        
        /// <summary>
        /// The handler's parameter list comes from the CreateCustomizationSpecCompletedEventHandler
        /// delegate, so changing that delegate changes what every subscriber must accept.
        /// </summary>
        public event CreateCustomizationSpecCompletedEventHandler CreateCustomizationSpecCompleted;
    }
}
