/*
 * Maps each query type to the view class that holds one row of that query's results, so code
 * working on a query can tell what record type to expect. This part of the partial DataHelper
 * class has one static instance, created once, and an instance method that builds the lookup
 * table. The table is built fresh on each call and handed back, so this part keeps no shared
 * mutable state. A caller can keep the table, or look the type up again when a query type is added
 * to the list.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.Cloud.Views.Util
{
    public partial class DataHelper : EvteTo.VimAutomation.Cloud.Shared.DataHelper
    {
        /// <summary>
        /// Created by the static field initializer the first time the DataHelper type is
        /// initialized, before any static member of the class is used. Being static and readonly,
        /// it is the one DataHelper object this field can ever point to. It is never swapped out
        /// after type initialization. It is private, so other code cannot reach it through this
        /// field.
        /// </summary>
        private static readonly DataHelper _instance = new DataHelper();

        /// <summary>
        /// Builds the table from each query type to the view class of its result records. The
        /// record class is named after the query type (QueryResult{type}Record) except where the
        /// server answers with a shared or renamed record: Vm, Organization, AdminOrgVdc,
        /// ProviderVdc, ExternalNetwork, AdminVMDiskRelation and ResourcePoolVmList. AdminEventCBM
        /// has no record view and is not listed.
        /// </summary>
        private Dictionary<QueryType, Type> InitQueryTypeMap()
        {
            // Collection initializer syntax calls Add for each pair. If a QueryType were listed
            // twice, building the table would throw ArgumentException, so every key must appear
            // only once. Each call returns a new Dictionary, so changes a caller makes to it do
            // not reach other callers. For example, QueryType.Organization gives
            // typeof(QueryResultOrgRecord), and QueryType.ProviderVdc gives
            // typeof(QueryResultVELLATROProviderVdcRecord). A QueryType missing from this list is
            // absent from the table: the indexer throws KeyNotFoundException for it, while
            // TryGetValue returns false.
            return new Dictionary<QueryType, Type>
                {
                    { QueryType.User, typeof(QueryResultUserRecord) },
                    { QueryType.AdminVAppNetwork, typeof(QueryResultAdminVAppNetworkRecord) },
                    { QueryType.AdminUser, typeof(QueryResultAdminUserRecord) },
                    { QueryType.BlockingTask, typeof(QueryResultBlockingTaskRecord) },
                    { QueryType.Cell, typeof(QueryResultCellRecord) },
                    { QueryType.Host, typeof(QueryResultHostRecord) },
                    { QueryType.AdminCatalogItem, typeof(QueryResultAdminCatalogItemRecord) },
                    { QueryType.Vm, typeof(QueryResultVMRecord) },
                    { QueryType.AdminCatalog, typeof(QueryResultAdminCatalogRecord) },
                    { QueryType.Group, typeof(QueryResultGroupRecord) },
                    { QueryType.AllocatedExternalAddress, typeof(QueryResultAllocatedExternalAddressRecord) },
                    { QueryType.OrgVdcResourcePoolRelation, typeof(QueryResultOrgVdcResourcePoolRelationRecord) },
                    { QueryType.AdminVApp, typeof(QueryResultAdminVAppRecord) },
                    { QueryType.DvSwitch, typeof(QueryResultDvSwitchRecord) },
                    { QueryType.Organization, typeof(QueryResultOrgRecord) },
                    { QueryType.VAppTemplate, typeof(QueryResultVAppTemplateRecord) },
                    { QueryType.AdminAllocatedExternalAddress, typeof(QueryResultAdminAllocatedExternalAddressRecord) },
                    { QueryType.OrgNetwork, typeof(QueryResultOrgNetworkRecord) },
                    { QueryType.Catalog, typeof(QueryResultCatalogRecord) },
                    { QueryType.VirtualCenter, typeof(QueryResultVirtualCenterRecord) },
                    { QueryType.ResourcePool, typeof(QueryResultResourcePoolRecord) },
                    { QueryType.Right, typeof(QueryResultRightRecord) },
                    { QueryType.StrandedUser, typeof(QueryResultStrandedUserRecord) },
                    { QueryType.Portgroup, typeof(QueryResultPortgroupRecord) },
                    { QueryType.AdminVM, typeof(QueryResultAdminVMRecord) },
                    { QueryType.Media, typeof(QueryResultMediaRecord) },
                    { QueryType.AdminVAppTemplate, typeof(QueryResultAdminVAppTemplateRecord) },
                    { QueryType.AdminOrgVdc, typeof(QueryResultAdminVdcRecord) },
                    { QueryType.OrgVdc, typeof(QueryResultOrgVdcRecord) },
                    { QueryType.CatalogItem, typeof(QueryResultCatalogItemRecord) },
                    { QueryType.Event, typeof(QueryResultEventRecord) },
                    { QueryType.VApp, typeof(QueryResultVAppRecord) },
                    { QueryType.AdminOrgNetwork, typeof(QueryResultAdminOrgNetworkRecord) },
                    { QueryType.VAppNetwork, typeof(QueryResultVAppNetworkRecord) },
                    { QueryType.AdminShadowVM, typeof(QueryResultAdminShadowVMRecord) },
                    { QueryType.Datastore, typeof(QueryResultDatastoreRecord) },
                    { QueryType.ProviderVdc, typeof(QueryResultVELLATROProviderVdcRecord) },
                    { QueryType.DatastoreProviderVdcRelation, typeof(QueryResultDatastoreProviderVdcRelationRecord) },
                    { QueryType.AdminMedia, typeof(QueryResultAdminMediaRecord) },
                    { QueryType.ExternalNetwork, typeof(QueryResultNetworkRecord) },
                    { QueryType.NetworkPool, typeof(QueryResultNetworkPoolRecord) },
                    { QueryType.AdminGroup, typeof(QueryResultAdminGroupRecord) },
                    { QueryType.Task, typeof(QueryResultTaskRecord) },
                    { QueryType.AdminTask, typeof(QueryResultAdminTaskRecord) },
                    { QueryType.VAppOrgNetworkRelation, typeof(QueryResultVAppOrgNetworkRelationRecord) },
                    { QueryType.Role, typeof(QueryResultRoleRecord) },
                    { QueryType.ProviderVdcResourcePoolRelation, typeof(QueryResultProviderVdcResourcePoolRelationRecord) },
                    { QueryType.Disk, typeof(QueryResultDiskRecord) },
                    { QueryType.VmDiskRelation, typeof(QueryResultVmDiskRelationRecord) },
                    { QueryType.AdminDisk, typeof(QueryResultAdminDiskRecord) },
                    { QueryType.AdminVMDiskRelation, typeof(QueryResultAdminVmDiskRelationRecord) },
                    { QueryType.Condition, typeof(QueryResultConditionRecord) },
                    { QueryType.AdminEvent, typeof(QueryResultAdminEventRecord) },
                    { QueryType.StrandedItem, typeof(QueryResultStrandedItemRecord) },
                    { QueryType.AdminService, typeof(QueryResultAdminServiceRecord) },
                    { QueryType.Service, typeof(QueryResultServiceRecord) },
                    { QueryType.ServiceLink, typeof(QueryResultServiceLinkRecord) },
                    { QueryType.OrgVdcStorageProfile, typeof(QueryResultOrgVdcStorageProfileRecord) },
                    { QueryType.AdminOrgVdcStorageProfile, typeof(QueryResultAdminOrgVdcStorageProfileRecord) },
                    { QueryType.ProviderVdcStorageProfile, typeof(QueryResultProviderVdcStorageProfileRecord) },
                    { QueryType.ApiFilter, typeof(QueryResultApiFilterRecord) },
                    { QueryType.AdminApiDefinition, typeof(QueryResultAdminApiDefinitionRecord) },
                    { QueryType.ApiDefinition, typeof(QueryResultApiDefinitionRecord) },
                    { QueryType.AdminFileDescriptor, typeof(QueryResultAdminFileDescriptorRecord) },
                    { QueryType.FileDescriptor, typeof(QueryResultFileDescriptorRecord) },
                    { QueryType.ResourceClassAction, typeof(QueryResultResourceClassActionRecord) },
                    { QueryType.AclRule, typeof(QueryResultAclRuleRecord) },
                    { QueryType.ResourceClass, typeof(QueryResultResourceClassRecord) },
                    { QueryType.ServiceResource, typeof(QueryResultServiceResourceRecord) },
                    { QueryType.EdgeGateway, typeof(QueryResultEdgeGatewayRecord) },
                    { QueryType.OrgVdcNetwork, typeof(QueryResultOrgVdcNetworkRecord) },
                    { QueryType.VAppOrgVdcNetworkRelation, typeof(QueryResultVAppOrgVdcNetworkRelationRecord) },
                    { QueryType.ExternalLocalization, typeof(QueryResultExternalLocalizationRecord) },
                    { QueryType.ResourcePoolVmList, typeof(QueryResultResourcePoolVMRecord) },
                };
        }
    }
}
