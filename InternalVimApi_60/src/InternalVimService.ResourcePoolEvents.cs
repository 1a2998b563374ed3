/*
 * Declares the public completion events of this partial SOAP client class, one for each remote
 * operation: resource pools and vApps, inventory searches, service endpoints, content retrieval,
 * time, and migration checks. Each event has its own delegate type, so each operation's completion
 * reaches only the handlers attached to that event. All of them are field-like events, so each
 * holds null until a handler is added.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers added with += are combined into one multicast delegate, and -= removes the most
        /// recently added matching handler.
        /// </summary>
        public event MoveIntoResourcePoolCompletedEventHandler MoveIntoResourcePoolCompleted;
        
        public event UpdateChildResourceConfigurationCompletedEventHandler UpdateChildResourceConfigurationCompleted;
        
        public event CreateResourcePoolCompletedEventHandler CreateResourcePoolCompleted;
        
        public event DestroyChildrenCompletedEventHandler DestroyChildrenCompleted;
        
        public event CreateVAppCompletedEventHandler CreateVAppCompleted;
        
        public event CreateChildVM_TaskCompletedEventHandler CreateChildVM_TaskCompleted;
        
        public event RegisterChildVM_TaskCompletedEventHandler RegisterChildVM_TaskCompleted;
        
        public event ImportVAppCompletedEventHandler ImportVAppCompleted;
        
        public event QueryResourceConfigOptionCompletedEventHandler QueryResourceConfigOptionCompleted;
        
        public event RefreshRuntimeCompletedEventHandler RefreshRuntimeCompleted;
        
        /// <summary>
        /// The single-result Find events and the FindAll events below are distinct, so a handler
        /// attached to FindByUuidCompleted receives nothing when FindAllByUuid finishes.
        /// </summary>
        public event FindByUuidCompletedEventHandler FindByUuidCompleted;
        
        public event FindByDatastorePathCompletedEventHandler FindByDatastorePathCompleted;
        
        public event FindByDnsNameCompletedEventHandler FindByDnsNameCompleted;
        
        public event FindByIpCompletedEventHandler FindByIpCompleted;
        
        public event FindByInventoryPathCompletedEventHandler FindByInventoryPathCompleted;
        
        public event FindChildCompletedEventHandler FindChildCompleted;
        
        public event FindAllByUuidCompletedEventHandler FindAllByUuidCompleted;
        
        public event FindAllByDnsNameCompletedEventHandler FindAllByDnsNameCompleted;
        
        public event FindAllByIpCompletedEventHandler FindAllByIpCompleted;
        
        /// <summary>
        /// Querying, registering and unregistering service endpoints each report through a separate
        /// event.
        /// </summary>
        public event QueryServiceEndpointListCompletedEventHandler QueryServiceEndpointListCompleted;
        
        public event RegisterServiceCompletedEventHandler RegisterServiceCompleted;
        
        public event UnregisterServiceCompletedEventHandler UnregisterServiceCompleted;
        
        public event CurrentTimeCompletedEventHandler CurrentTimeCompleted;
        
        public event RetrieveServiceContentCompletedEventHandler RetrieveServiceContentCompleted;
        
        public event RetrieveInternalContentCompletedEventHandler RetrieveInternalContentCompleted;
        
        public event ValidateMigrationCompletedEventHandler ValidateMigrationCompleted;
        
        public event QueryVMotionCompatibilityCompletedEventHandler QueryVMotionCompatibilityCompleted;

        /// <summary>
        /// Like the other events, this stays null until a handler is attached.
        /// </summary>
        public event RetrieveProductComponentsCompletedEventHandler RetrieveProductComponentsCompleted;
    }
}
