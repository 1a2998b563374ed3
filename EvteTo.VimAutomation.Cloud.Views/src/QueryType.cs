/*
 * Names the kinds of resource a query can request; many kinds come both plain and with an Admin
 * prefix, such as Vm and AdminVM or Task and AdminTask.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Specifies requested resource types in query.
   /// </summary>
   public enum QueryType
   {
      /// <summary>
      /// Members take integer values from their position, so inserting one anywhere but the end
      /// renumbers every member after it wherever the values are stored or compared as integers.
      /// </summary>
      User, AdminVAppNetwork, AdminUser, BlockingTask, Cell, Host, AdminCatalogItem, Vm, AdminCatalog, Group, AllocatedExternalAddress, OrgVdcResourcePoolRelation, AdminVApp, DvSwitch, Organization, VAppTemplate, AdminAllocatedExternalAddress, OrgNetwork, Catalog, VirtualCenter, ResourcePool, Right, StrandedUser, Portgroup, AdminVM, Media, AdminVAppTemplate, AdminOrgVdc, OrgVdc, CatalogItem, Event, VApp, AdminOrgNetwork, VAppNetwork, AdminShadowVM, Datastore, ProviderVdc, DatastoreProviderVdcRelation, AdminMedia, ExternalNetwork, NetworkPool, AdminGroup, Task, AdminTask, VAppOrgNetworkRelation, Role, ProviderVdcResourcePoolRelation, Disk, VmDiskRelation, AdminDisk, AdminVMDiskRelation, Condition, AdminEventCBM, AdminEvent, StrandedItem, AdminService, Service, ServiceLink, OrgVdcStorageProfile, AdminOrgVdcStorageProfile, ProviderVdcStorageProfile, ApiFilter, AdminApiDefinition, ApiDefinition, AdminFileDescriptor, FileDescriptor, ResourceClassAction, AclRule, ResourceClass, ServiceResource, EdgeGateway, OrgVdcNetwork, VAppOrgVdcNetworkRelation, ExternalLocalization, ResourcePoolVmList
   }
}
