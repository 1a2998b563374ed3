/*
 * Part of a SOAP client class built on SoapHttpClientProtocol. It holds a constructor that sets a
 * default endpoint, and a public completion event for each of a range of operations: property
 * filters and collectors, update waits, property retrieval, dynamic type queries, SOAP execution,
 * upgrade, and authorization roles and permissions. Because the class is partial, these members
 * join the class's other declarations to make one type.
 */
namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets only the endpoint. Url is the address the SOAP protocol base class sends requests
        /// to, so calls go to a local HTTPS service unless a caller assigns another Url first.
        /// </summary>
        public InternalVimService() {
            this.Url = "https://localhost/sdk/internalVimService";
        }
        
        /// <summary>
        /// Each event is a field-like event with its own delegate type. It stays null until a
        /// handler subscribes, and handlers are added with += and removed with -=.
        /// </summary>
        public event DestroyPropertyFilterCompletedEventHandler DestroyPropertyFilterCompleted;
        
        public event CreateFilterCompletedEventHandler CreateFilterCompleted;
        
        public event RetrievePropertiesCompletedEventHandler RetrievePropertiesCompleted;
        
        public event CheckForUpdatesCompletedEventHandler CheckForUpdatesCompleted;
        
        public event WaitForUpdatesCompletedEventHandler WaitForUpdatesCompleted;
        
        public event CancelWaitForUpdatesCompletedEventHandler CancelWaitForUpdatesCompleted;
        
        public event WaitForUpdatesExCompletedEventHandler WaitForUpdatesExCompleted;
        
        public event RetrievePropertiesExCompletedEventHandler RetrievePropertiesExCompleted;
        
        public event ContinueRetrievePropertiesExCompletedEventHandler ContinueRetrievePropertiesExCompleted;
        
        public event CancelRetrievePropertiesExCompletedEventHandler CancelRetrievePropertiesExCompleted;
        
        public event CreatePropertyCollectorCompletedEventHandler CreatePropertyCollectorCompleted;
        
        public event DestroyPropertyCollectorCompletedEventHandler DestroyPropertyCollectorCompleted;
        
        public event DynamicTypeMgrQueryTypeInfoCompletedEventHandler DynamicTypeMgrQueryTypeInfoCompleted;
        
        public event DynamicTypeMgrQueryMoInstancesCompletedEventHandler DynamicTypeMgrQueryMoInstancesCompleted;
        
        public event ExecuteSoapCompletedEventHandler ExecuteSoapCompleted;
        
        public event FetchSoapCompletedEventHandler FetchSoapCompleted;
        
        public event PrepareToUpgradeCompletedEventHandler PrepareToUpgradeCompleted;
        
        public event UpgradeCompletedEventHandler UpgradeCompleted;
        
        /// <summary>
        /// Subscribing to one of these events sends no request by itself. A handler runs only when
        /// its event is raised.
        /// </summary>
        public event AddAuthorizationRoleCompletedEventHandler AddAuthorizationRoleCompleted;
        
        public event RemoveAuthorizationRoleCompletedEventHandler RemoveAuthorizationRoleCompleted;
        
        public event UpdateAuthorizationRoleCompletedEventHandler UpdateAuthorizationRoleCompleted;
        
        public event MergePermissionsCompletedEventHandler MergePermissionsCompleted;
        
        public event RetrieveRolePermissionsCompletedEventHandler RetrieveRolePermissionsCompleted;
        
        public event RetrieveEntityPermissionsCompletedEventHandler RetrieveEntityPermissionsCompleted;
        
        public event RetrieveAllPermissionsCompletedEventHandler RetrieveAllPermissionsCompleted;
        
        public event SetEntityPermissionsCompletedEventHandler SetEntityPermissionsCompleted;
        
        public event ResetEntityPermissionsCompletedEventHandler ResetEntityPermissionsCompleted;
    }
}
