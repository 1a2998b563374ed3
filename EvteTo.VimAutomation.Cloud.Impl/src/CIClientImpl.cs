/*
 * Creates one instance of each service when the client is constructed, passing the client to every
 * service, and hands out those same instances for the client's whole lifetime. Two sets of getters
 * read the same readonly fields: public ones, mostly typed as the implementation classes, and
 * explicit CIClient ones typed as the service interfaces. After construction, the owner assigns a
 * connection identifier through SetConnectionId, and ToString returns that identifier. A reference
 * count is stored for callers that share one client, and ServiceUri is read through from the
 * connectivity service on every access.
 */
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
	/// <summary>
	/// Serializable, so every service field must itself be serializable or serializing the client
	/// fails.
	/// </summary>
	[Serializable]
	internal class CIClientImpl : CIClient
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CIClientImpl"/> class.
		/// </summary>
		public CIClientImpl()
		{
        // Each service receives this partly built client; services must not use other services
        // from their constructors, because later fields are still null at that point.
        _accessControlService = new AccessControlServiceImpl(this);
        // ServiceUri below reads through this field, and it is assigned here, so ServiceUri has a
        // target as soon as the constructor returns.
        _connectivityService = new ConnectivityServiceImpl(this);
        _organizationService = new OrganizationServiceImpl(this);
        _catalogService = new CatalogServiceImpl(this);
        _providerVdcService = new ProviderVdcServiceImpl(this);
        // The target field is declared with the MediaService interface type, so the concrete
        // MediaServiceImpl is visible only at this line.
        _mediaService = new MediaServiceImpl(this);
        _organizationVdcService = new OrganizationVdcServiceImpl(this);
        _vmService = new VMServiceImpl(this);
        _vAppTemplateService = new VAppTemplateServiceImpl(this);
        _roleService = new RoleServiceImpl(this);
        _userService = new UserServiceImpl(this);
        _queryService = new QueryServiceImpl(this);
        _externalNetworkService = new ExternalNetworkServiceImpl(this);
        _extensionService = new ExtensionServiceImpl(this);
        _organizationNetworkService = new OrganizationNetworkServiceImpl(this);
        _orgVdcNetworkService = new OrgVdcNetworkServiceImpl(this);
        _networkPoolService = new NetworkPoolServiceImpl(this);
        _runtimeDataService = new RuntimeDataServiceImpl(this);
        _viewService = new ViewServiceImpl(this);
        _vappService = new VAppServiceImpl(this);
        _taskService = new TaskServiceImpl(this);
        _networkAdapterService = new NetworkAdapterServiceImpl(this);
        _vappNetworkService = new VAppNetworkServiceImpl(this);
		    // This service gets no explicit CIClient getter further down; only the public getter
		    // typed as VIObjectInteropServiceImpl returns it.
		    _viObjectInteropServiceImpl = new VIObjectInteropServiceImpl(this);
        _datastoreServiceImpl = new DatastoreServiceImpl(this);
        _vmTemplateServiceImpl = new VMTemplateServiceImpl(this);
		}
		#endregion

		#region Implementation of CIClient

      /// <summary>
      /// Public getters return the concrete Impl types, so code holding a CIClientImpl can reach
      /// members that the service interfaces do not declare, without casting.
      /// </summary>
      public AccessControlServiceImpl AccessControlService
      {
         // DebuggerStepThrough makes the debugger step over this one-line getter instead of into
         // it; the same attribute is repeated on almost every getter in the class.
         [DebuggerStepThrough()]
         get { return _accessControlService; }
      }

      public ConnectivityServiceImpl ConnectivityService
      {
         [DebuggerStepThrough()]
         get { return _connectivityService; }
      }

      public TaskServiceImpl TaskService
      {
         [DebuggerStepThrough()]
         get { return _taskService; }
      }

	   public VIObjectInteropServiceImpl VIObjectInteropService
      {
         [DebuggerStepThrough()]
		   get { return _viObjectInteropServiceImpl; }
      }

      public OrganizationServiceImpl OrganizationService
      {
         [DebuggerStepThrough()]
         get { return _organizationService; }
      }

      /// <summary>
      /// Typed as the MediaService interface rather than an implementation class, unlike most of
      /// the other getters.
      /// </summary>
      public MediaService MediaService
      {
         [DebuggerStepThrough()]
         get { return _mediaService; }
      }

      public NetworkAdapterServiceImpl NetworkAdapterService
      {
         [DebuggerStepThrough()]
         get { return _networkAdapterService; }
      }

      public VMServiceImpl VMService
      {
         [DebuggerStepThrough()]
         get { return _vmService; }
      }

      public ProviderVdcServiceImpl ProviderVdcService
      {
         [DebuggerStepThrough()]
         get { return _providerVdcService; }
      }

      public OrganizationVdcServiceImpl OrganizationVdcService
      {
         [DebuggerStepThrough()]
         get { return _organizationVdcService; }
      }

      public VAppTemplateServiceImpl VAppTemplateService
      {
         [DebuggerStepThrough()]
         get { return _vAppTemplateService; }
      }

      public ExternalNetworkServiceImpl ExternalNetworkService
      {
         [DebuggerStepThrough()]
         get { return _externalNetworkService; }
      }

      public ExtensionServiceImpl ExtensionService
      {
         [DebuggerStepThrough()]
         get { return _extensionService; }
      }

      public CatalogServiceImpl CatalogService
      {
         [DebuggerStepThrough()]
         get { return _catalogService; }
      }

      /// <summary>
      /// Typed as the RoleService interface, like MediaService, and no explicit
      /// CIClient.RoleService getter appears below, so this public property is the only way this
      /// class hands out the role service.
      /// </summary>
      public RoleService RoleService
      {
         [DebuggerStepThrough()]
         get { return _roleService; }
      }

      public UserServiceImpl UserService
      {
         [DebuggerStepThrough()]
         get { return _userService; }
      }

      public QueryServiceImpl QueryService
      {
         [DebuggerStepThrough()]
         get { return _queryService; }
      }

      public OrganizationNetworkServiceImpl OrganizationNetworkService
      {
         [DebuggerStepThrough()]
         get { return _organizationNetworkService; }
      }

      public OrgVdcNetworkServiceImpl OrgVdcNetworkService
      {
         [DebuggerStepThrough()]
         get { return _orgVdcNetworkService; }
      }

      public NetworkPoolServiceImpl NetworkPoolService
      {
         [DebuggerStepThrough()]
         get { return _networkPoolService; }
      }

      public RuntimeDataServiceImpl RuntimeDataService
      {
         [DebuggerStepThrough()]
         get { return _runtimeDataService; }
      }

      public ViewServiceImpl ViewService
      {
         [DebuggerStepThrough()]
         get { return _viewService; }
      }

      public VAppServiceImpl VAppService
      {
         [DebuggerStepThrough()]
         get { return _vappService; }
      }

      public VAppNetworkServiceImpl VAppNetworkService
      {
         [DebuggerStepThrough()]
         get { return _vappNetworkService; }
      }


	   /// <summary>
	   /// The explicit CIClient.DatastoreService getter below returns this same field typed as the
	   /// DatastoreService interface.
	   /// </summary>
	   public DatastoreServiceImpl DatastoreService
      {
         [DebuggerStepThrough()]
		   get { return _datastoreServiceImpl; }
      }

      /// <summary>
      /// The casing VmTemplateService matches the explicit CIClient.VmTemplateService getter below,
      /// so both names refer to one field.
      /// </summary>
      public VMTemplateServiceImpl VmTemplateService
	   {
         [DebuggerStepThrough()]
         get { return _vmTemplateServiceImpl; }
	   }

	   /// <summary>
	   /// Null until SetConnectionId is called.
	   /// </summary>
	   public string ConnectionId
	   {
         // No setter; the value changes only through SetConnectionId.
         [DebuggerStepThrough()]
	      get { return _connectionId; }
	   }

	   #region Implementation of CIClient
      /// <summary>
      /// Explicit interface implementations expose the same instances as the public getters above,
      /// so both views share state.
      /// </summary>
      AccessControlService CIClient.AccessControlService
      {
         // Each explicit getter returns the same field as its public counterpart, so a caller gets
         // the same service object whether it goes through CIClient or through CIClientImpl.
         [DebuggerStepThrough()]
         get { return _accessControlService; }
      }

      ConnectivityService CIClient.ConnectivityService
      {
         [DebuggerStepThrough()]
         get { return _connectivityService; }
      }

      OrganizationService CIClient.OrganizationService
      {
         [DebuggerStepThrough()]
         get { return _organizationService; }
      }

      TaskService CIClient.TaskService
      {
         [DebuggerStepThrough()]
         get { return _taskService; }
      }

      CatalogService CIClient.CatalogService
      {
         [DebuggerStepThrough()]
         get { return _catalogService; }
      }

      MediaService CIClient.MediaService
      {
         [DebuggerStepThrough()]
         get { return _mediaService; }
      }

      VMService CIClient.VMService
      {
         [DebuggerStepThrough()]
         get { return _vmService; }
      }

      ProviderVdcService CIClient.ProviderVdcService
      {
         [DebuggerStepThrough()]
         get { return _providerVdcService; }
      }

      OrganizationVdcService CIClient.OrganizationVdcService
      {
         [DebuggerStepThrough()]
         get { return _organizationVdcService; }
      }

      NetworkAdapterService CIClient.NetworkAdapterService
      {
         [DebuggerStepThrough()]
         get { return _networkAdapterService; }
      }

      VAppTemplateService CIClient.VAppTemplateService
      {
         [DebuggerStepThrough()]
         get { return _vAppTemplateService; }
      }

      ExternalNetworkService CIClient.ExternalNetworkService
      {
         [DebuggerStepThrough()]
         get { return _externalNetworkService; }
      }

      ExtensionService CIClient.ExtensionService
      {
         [DebuggerStepThrough()]
         get { return _extensionService; }
      }

      OrganizationNetworkService CIClient.OrganizationNetworkService
      {
         [DebuggerStepThrough()]
         get { return _organizationNetworkService; }
      }

      OrgVdcNetworkService CIClient.OrgVdcNetworkService
      {
         [DebuggerStepThrough()]
         get { return _orgVdcNetworkService; }
      }

      NetworkPoolService CIClient.NetworkPoolService
      {
         [DebuggerStepThrough()]
         get { return _networkPoolService; }
      }

	   VAppService CIClient.VAppService
      {
         [DebuggerStepThrough()]
         get { return _vappService; }
	   }
	   QueryService CIClient.QueryService
      {
         [DebuggerStepThrough()]
         get { return _queryService; }
	   }
	   UserService CIClient.UserService
	   {
         [DebuggerStepThrough()]
         get { return _userService; }
	   }
	   RuntimeDataService CIClient.RuntimeDataService
      {
         [DebuggerStepThrough()]
         get { return _runtimeDataService; }
	   }
	   ViewService CIClient.ViewService
      {
         [DebuggerStepThrough()]
         get { return _viewService; }
	   }

      /// <summary>
      /// This getter lacks DebuggerStepThrough, so the debugger steps into it, unlike its
      /// neighbours.
      /// </summary>
      DatastoreService CIClient.DatastoreService
      {
         get { return _datastoreServiceImpl; }
      }

		VAppNetworkService CIClient.VAppNetworkService
		{
         [DebuggerStepThrough()]
         get { return _vappNetworkService; }
		}

      VMTemplateService CIClient.VmTemplateService
      {
         [DebuggerStepThrough()]
         get { return _vmTemplateServiceImpl; }
      }

	   /// <summary>
	   /// Derived on each read from the connectivity service, so it reflects that service's current
	   /// value.
	   /// </summary>
	   public string ServiceUri
	   {
         // Nothing is cached here, and the property has no setter, so the URI can change only
         // inside the connectivity service.
         get { return _connectivityService.ServiceUri; }
	   }

	   /// <summary>
	   /// Stored only; this class never changes the count itself, so whoever shares the client must
	   /// keep increments and decrements balanced.
	   /// </summary>
	   int CIClient.RefCount
	   {
	      // Explicit implementation, so the count can be read or written only through a CIClient
	      // reference, not through a CIClientImpl variable.
	      get { return _refCount; }
         // Any value is stored as given, with no range check, so a count below zero is kept as it
         // is.
         set { _refCount = value; }
	   }
	   #endregion

	   #endregion

		/// <summary>
		/// Assigns the provided unique identifier to the current client instance.
		/// </summary>
		/// <param name="connectionId">The unique connection identifier.</param>
		internal void SetConnectionId(string connectionId)
		{
         // Overwrites any earlier identifier; passing null returns the client to its initial
         // state, in which ConnectionId and ToString both yield null. Being internal, it can be
         // called only from this assembly.
         _connectionId = connectionId;
		}

		/// <summary>
		/// Returns null before SetConnectionId has been called.
		/// </summary>
		public override string ToString()
		{
			// Because ToString yields the connection id, formatting or logging the client shows
			// that id rather than the type name.
			return _connectionId;
		}
   
      /// <summary>
      /// The only mutable reference field besides the reference count; the explicit null matches
      /// the default and records that the client begins with no identifier.
      /// </summary>
      private string _connectionId = null;


	  /// <summary>
	  /// Every service field is readonly and assigned exactly once in the constructor, so the
	  /// public getters and the explicit getters can never return different objects for the same
	  /// service.
	  /// </summary>
	  private readonly AccessControlServiceImpl _accessControlService;
      private readonly ConnectivityServiceImpl _connectivityService;
      private readonly OrganizationServiceImpl _organizationService;
      private readonly CatalogServiceImpl _catalogService;
      /// <summary>
      /// The interface type here is why both MediaService getters return MediaService rather than
      /// MediaServiceImpl.
      /// </summary>
      private readonly MediaService _mediaService;
      private readonly VMServiceImpl _vmService;
      private readonly ProviderVdcServiceImpl _providerVdcService;
      private readonly OrganizationVdcServiceImpl _organizationVdcService;
      private readonly VAppTemplateServiceImpl _vAppTemplateService;
      private readonly RoleServiceImpl _roleService;
      private readonly UserServiceImpl _userService;
      private readonly QueryServiceImpl _queryService;
      private readonly ExternalNetworkServiceImpl _externalNetworkService;
      private readonly ExtensionServiceImpl _extensionService;
      private readonly OrganizationNetworkServiceImpl _organizationNetworkService;
      private readonly OrgVdcNetworkServiceImpl _orgVdcNetworkService;
      private readonly NetworkPoolServiceImpl _networkPoolService;
      private readonly RuntimeDataServiceImpl _runtimeDataService;
      private readonly ViewServiceImpl _viewService;
      private readonly VAppServiceImpl _vappService;
	  private readonly TaskServiceImpl _taskService;
	  private readonly NetworkAdapterServiceImpl _networkAdapterService;
	  private readonly VAppNetworkServiceImpl _vappNetworkService;
	  private readonly DatastoreServiceImpl _datastoreServiceImpl;
	  private readonly VIObjectInteropServiceImpl _viObjectInteropServiceImpl;
      private readonly VMTemplateServiceImpl _vmTemplateServiceImpl;
	   
	   /// <summary>
	   /// Starts at zero, since no constructor sets it, and changes only through the
	   /// CIClient.RefCount setter.
	   /// </summary>
	   private int _refCount;
	}
}
