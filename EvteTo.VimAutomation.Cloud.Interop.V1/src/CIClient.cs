/*
 * Declares the contract for a connection-level client. Each functional area is reached through a
 * read-only service property on the client, next to the connection id and service URI.
 */
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   public interface CIClient
   {
	   AccessControlService AccessControlService { get; }
	   ConnectivityService ConnectivityService { get; }
	   OrganizationService OrganizationService { get; }
	   CatalogService CatalogService { get; }
	   MediaService MediaService { get; }
	   VMService VMService { get; }
	   ProviderVdcService ProviderVdcService { get; }
	   VAppTemplateService VAppTemplateService { get; }
	   RoleService RoleService { get; }
	   UserService UserService { get; }
	   ExternalNetworkService ExternalNetworkService { get; }
	   ExtensionService ExtensionService { get; }
	   OrganizationNetworkService OrganizationNetworkService { get; }
	   OrgVdcNetworkService OrgVdcNetworkService { get; }
	   NetworkPoolService NetworkPoolService { get; }
	   QueryService QueryService { get; }
	   OrganizationVdcService OrganizationVdcService { get; }
	   RuntimeDataService RuntimeDataService { get; }
	   ViewService ViewService { get; }
	   VAppService VAppService { get; }
	   VAppNetworkService VAppNetworkService { get; }

	   /// <summary>
	   /// ClientManager.GetClientByConnectionId takes this kind of id, so it is the key that ties a
	   /// client to the manager's lookup.
	   /// </summary>
	   string ConnectionId { get; }
	   string ServiceUri { get; }

	   /// <summary>
	   /// RefCount is the only settable member. This interface sets no bound on its value, so any
	   /// holder of the client can raise or lower it.
	   /// </summary>
	   int RefCount { get; set; }
	   NetworkAdapterService NetworkAdapterService { get; }
	   TaskService TaskService { get; }
	   DatastoreService DatastoreService { get; }
	   VMTemplateService VmTemplateService { get; }
   }
}
