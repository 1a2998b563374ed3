/*
 * Lists, filters and changes vApps for a cloud client. Queries enter through the public
 * GetCloudVApp, which picks one private path by the first non-empty filter in the order name,
 * owner, VDC, organization, status. Each path builds two retrieval strategies, one over org-user
 * records and one over admin records; the nine-argument GetCloudVApp uses the one that matches
 * IsSysAdmin and wraps it in a nested getter that re-checks the filters and builds CIVAppImpl
 * results. Operations that change a vApp send a request through a view object and return a
 * TaskInterop, either the server task looked up by id or a client-side task that reads the vApp
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval;
using EvteTo.VimAutomation.Cloud.Impl.V1.Tasks;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// Inherits Client and IsSysAdmin from BaseServiceImpl; every query and operation below goes
   /// through Client's query, connectivity, task, user and organization services.
   /// </summary>
   internal class VAppServiceImpl : BaseServiceImpl, VAppService
   {
      /// <summary>
      /// These four names are the left-hand sides of query service filter expressions such as
      /// "ownerName==alice;org==o1", built below with string.Format.
      /// </summary>
      private const string OrgFieldName = "org";
      private const string OrgVdcFieldName = "vdc";
      private const string OwnerNameFieldName = "ownerName";
      private const string StatusFieldName = "status";

      public VAppServiceImpl(CIClientImpl client) : base(client)
      {
      }

      #region VAppService implementation

      /// <summary>
      /// Only one branch runs, chosen by fixed precedence, but the lower-priority filters still
      /// travel into that path so the getter can check them client-side. For example, name plus
      /// owner goes to the name path with the owner still passed along; orgVdc plus organization
      /// with no name or owner goes to the VDC path; no filters at all fall to the all-records
      /// overload.
      /// </summary>
      public IEnumerable<CIVAppInterop> GetCloudVApp(string[] name,
                                                     OrgInterop[] organization,
                                                     OrgNetworkBaseInterop[] orgNetwork,
                                                     OrgVdcInterop[] orgVdc,
                                                     CIUserInterop[] owner,
                                                     CIVAppStatus[] status)
      {
         IEnumerable<CIVAppInterop> result;
         if (!(CommonUtil.IsEmpty(name)))
         {
            result = GetCloudVAppByName(name, organization, orgNetwork, orgVdc, owner, status);
         }
         else if (!(CommonUtil.IsEmpty(owner)))
         {
            result = GetCloudVAppByOwner(organization, orgNetwork, orgVdc, owner, status);
         }
         else if (!(CommonUtil.IsEmpty(orgVdc)))
         {
            result = GetCloudVAppByOrgVdc(organization, orgNetwork, orgVdc, status);
         }
         else if (!(CommonUtil.IsEmpty(organization)))
         {
            result = GetCloudVAppByOrganization(organization, orgNetwork, status);
         }
         else if (!(CommonUtil.IsEmpty(status)))
         {
            result = GetCloudVAppByStatus(orgNetwork, status);
         }
         else
         {
            // Status and the other filters are empty here, so null is passed and the all-records
            // strategies are not narrowed by status.
            result = GetCloudVApp(orgNetwork, null);
         }

         return result;
      }

      /// <summary>
      /// Id lookups skip the filter dispatch entirely; GetCloudVAppById and the client-side task
      /// delegates below also end up in GetCloudVAppByIds.
      /// </summary>
      public IEnumerable<CIVAppInterop> GetCloudVApp(string[] idFilter)
      {
         return GetCloudVAppByIds(idFilter);
      }

      #endregion

      #region GetCloudVApp

      // Get a (filtered) collection of vApps by their Ids.
      private IEnumerable<CIVAppInterop> GetCloudVAppByIds(string[] idFilter)
      {
         // Both strategies are built from the same id list because the role that decides which one
         // is used is only checked later, in the nine-argument GetCloudVApp. Both are converted
         // with ToFullRetrievalStrategy, so this path does not wait for NeedsFullRetrieval to
         // upgrade it.
         RetrievalStrategy<QueryResultVAppRecord, VApp> orgRetrievalStrategy =
            new RetrievalByIdStrategy<QueryResultVAppRecord, VApp>(
               idFilter,
               Client.QueryService.ResolveLinkById,
               Client, null).ToFullRetrievalStrategy();
         
         RetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy =
            new RetrievalByIdStrategy<QueryResultAdminVAppRecord, VApp>(
               idFilter,
               Client.QueryService.ResolveLinkById,
               Client, null).ToFullRetrievalStrategy();
       
         // All filter arguments are null, so only the id list inside the strategies restricts the
         // result and the getter's client-side checks pass on every filter.
         return GetCloudVApp(null, null, null, null, null, null, null, orgRetrievalStrategy, sysRetrievalStrategy);
      }

      // Get a (filtered) collection of vApps by a name filter (optionally with other filters).
      private IEnumerable<CIVAppInterop> GetCloudVAppByName(string[] nameFilter,
                                                            OrgInterop[] organization,
                                                            OrgNetworkBaseInterop[] orgNetwork,
                                                            OrgVdcInterop[] orgVdc,
                                                            CIUserInterop[] owner,
                                                            CIVAppStatus[] status)
      {
         // The name list narrows the query by record.Name, and the predicate re-applies name,
         // organization, VDC, owner and status to each org-user record, using the connected
         // organization as the record's parent.
         RecordsRetrievalStrategy<QueryResultVAppRecord, VApp> orgRetrievalStrategy =
            Client.QueryService.CreateRetrievalByNameStrategy<QueryResultVAppRecord, VApp>(
               nameFilter,
               GetFilterByRecord(nameFilter, organization, orgVdc, owner, status),
               record => record.Name);

         // Same name query for the admin record type; its predicate uses each record's own Org
         // field as the parent organization.
         RecordsRetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy =
            Client.QueryService.CreateRetrievalByNameStrategy<QueryResultAdminVAppRecord, VApp>(
               nameFilter,
               GetFilterByAdminRecord(nameFilter, organization, orgVdc, owner, status),
               record => record.Name);

         // The non-name filters are passed again so the getter can check them against the view
         // object, and status or orgNetwork make CreateGetterFor... upgrade the strategy to full
         // retrieval.
         return GetCloudVApp(null, null, organization, orgNetwork, orgVdc, owner, status, orgRetrievalStrategy, sysRetrievalStrategy);
      }

      // Get a filtered collection of vApps by owner (and optionally other filters).
      private IEnumerable<CIVAppInterop> GetCloudVAppByOwner(OrgInterop[] organization,
                                                             OrgNetworkBaseInterop[] orgNetwork,
                                                             OrgVdcInterop[] orgVdc,
                                                             CIUserInterop[] owner,
                                                             CIVAppStatus[] status)
      {
         // Exactly same users (username+org) can have different rights and id's. 
         // So to get exactly correct vApps we should search by name and org. 
         // But the org filter does not work on the query service, therefore we will do two queries and use the names in a filter,
         // filtering afterwards by org (recall that the ownerName also filters by org id).
         List<string> filterForUsersInConnectedOrg = new List<string>(owner.Length);
         // Two filter lists are built in one pass over owner. An owner named alice whose Org.Id is
         // o1 adds "ownerName==alice;org==o1" to the org-id list and "ownerName==alice" to the
         // connected-org list; an owner whose Org is null adds only the name-only entry.
         List<string> filterForUsersInOneOfManyOrgsByOrgId = new List<string>(owner.Length);

         foreach (CIUserInterop ownerElement in owner)
         {
            if (ownerElement.Org != null)
            {
               filterForUsersInOneOfManyOrgsByOrgId.Add(
                  string.Format(
                     "{0}=={1};{2}=={3}",
                     OwnerNameFieldName, ownerElement.Name, OrgFieldName, ownerElement.Org.Id));
            }

            filterForUsersInConnectedOrg.Add(
               string.Format("{0}=={1}", OwnerNameFieldName,
                             ownerElement.Name));
         }

         // An empty filter means an empty query! 
         // Therefore, return empty list explicitly if there are no org users.
         // This would happen if the user has specified only users in the connected org.
         if (filterForUsersInOneOfManyOrgsByOrgId.Count == 0)
         {
            // An empty list is returned here for both roles whenever no owner carries an Org, even
            // though the connected-org list may hold entries.
            return new List<CIVAppInterop>();
         }

         // This retrieval strategy is only used to perform the query and nothing else.
         RecordsRetrievalStrategy<QueryResultVAppRecord, VApp> orgRetrievalStrategy =
            new QueryServiceRetrievalStrategy<QueryResultVAppRecord, VApp>(
               filterForUsersInConnectedOrg, GetFilterByRecord(null, organization, orgVdc, null, status), Client);

         // The admin query uses the name-plus-org-id expressions, so two users with the same name
         // in different organizations are told apart.
         RecordsRetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy =
            new QueryServiceRetrievalStrategy<QueryResultAdminVAppRecord, VApp>(
               filterForUsersInOneOfManyOrgsByOrgId,
               GetFilterByAdminRecord(null, organization, orgVdc, null, status), Client);

         // Owner is passed as null to the getter, so owner is not checked again client-side; the
         // query filters above already restricted it.
         return GetCloudVApp(null, null, organization, orgNetwork, orgVdc, null, status,
                             orgRetrievalStrategy, sysRetrievalStrategy);
      }

      // Get a filtered collection of vApps by a virtual data center (and optionally other filters).
      private IEnumerable<CIVAppInterop> GetCloudVAppByOrgVdc(OrgInterop[] organization,
                                                              OrgNetworkBaseInterop[] orgNetwork,
                                                              OrgVdcInterop[] orgVdc,
                                                              CIVAppStatus[] status)
      {
         // Builds one "vdc==id" style filter entry per requested VDC via FilterUtil; the same list
         // feeds both the org-user and admin queries.
         List<string> filterByOrgVdc = FilterUtil.CreateQueryServiceFilterById(OrgVdcFieldName, orgVdc);

         // This retrieval strategy is only used to perform the query and nothing else.
         RecordsRetrievalStrategy<QueryResultVAppRecord, VApp> orgRetrievalStrategy =
            new QueryServiceRetrievalStrategy<QueryResultVAppRecord, VApp>(filterByOrgVdc, 
            GetFilterByRecord(null, organization, orgVdc, null, status), Client);

         RecordsRetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy =
            new QueryServiceRetrievalStrategy<QueryResultAdminVAppRecord, VApp>(filterByOrgVdc,
            GetFilterByAdminRecord(null, organization, orgVdc, null, status), Client);

         // orgVdc is passed as null here because the query already restricts it, while the record
         // predicates above still receive orgVdc and check it per record.
         return GetCloudVApp(null, null, organization, orgNetwork, null, null, status,
                             orgRetrievalStrategy, sysRetrievalStrategy);
      }

      // Get a filtered collection of vApps by an organization (and optionally other filters).
      private IEnumerable<CIVAppInterop> GetCloudVAppByOrganization(OrgInterop[] organization,
                                                                    OrgNetworkBaseInterop[] orgNetwork,
                                                                    CIVAppStatus[] status)
      {
         // SysAdmins do not have the "org" filter on vApps. So the filter by org in this case is on the Link in the vApp records     
         if (IsSysAdmin)
         {
            // For sys-admins the organization becomes a server-side "org" filter, and the admin
            // predicate also checks each record's Org against the organization list.
            RecordsRetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy =
               new QueryServiceRetrievalStrategy<QueryResultAdminVAppRecord, VApp>(
                  FilterUtil.CreateQueryServiceFilterById(OrgFieldName, organization),
                  GetFilterByAdminRecord(null, organization, null, null, status), Client);

            // This branch calls the sys-admin getter directly instead of the nine-argument
            // GetCloudVApp, since the role is already known.
            return CreateGetterForSysAdmin(null, null, organization, orgNetwork, null, null, status, sysRetrievalStrategy).GetObjects();
         }
         
         // Organization users have a concept of connected organization. 
         // The connectd organization is the one that they belong to and the 
         // so-called connected organization. Another organization can be passed in the organization optional filter.
         // In such situation the QueryService will not return vApp records (the query will be empty).
         if (!FilterUtil.FilterContainsEntry(Client.ConnectivityService.ConnectedOrgId, organization))
         {
            // An org user asking only for organizations other than the connected one gets an empty
            // list without any query.
            return new List<CIVAppInterop>();
         }
         else
         {
            // The six-argument call is the public overload with name, organization, orgVdc and
            // owner cleared, so it re-dispatches to the status path when status is non-empty and
            // to the all-records path otherwise; the organization filter is dropped because the
            // connected org already matches it.
            return GetCloudVApp(null, null, orgNetwork, null, null, status);
         }
      }

      // Get a filtered collection of vApps by status (and optionally other filters).
      private IEnumerable<CIVAppInterop> GetCloudVAppByStatus(OrgNetworkBaseInterop[] orgNetwork,
                                                              CIVAppStatus[] status)
      {
         IEnumerable<CIVAppInterop> result;

         // Each concrete status becomes its own "status==value" entry in the query service's
         // format; the entries are passed to QueryServiceRetrievalStrategy as one filter list.
         List<string> statusFieldFilter = new List<string>();
         foreach (CIVAppStatus statusElement in status)
         {
            // Check for aggregate statuses.
            if (EnumConvertionUtil.IsAggregatedStatus(statusElement))
            {
               // No filter will be applied on the status.
               statusFieldFilter.Clear();
               // One aggregated status empties the whole list, so the query is not narrowed by
               // status. For example, [PoweredOn, <aggregated>] ends with zero entries and takes
               // the else branch below.
               break;
            }
            statusFieldFilter.Add(string.Format("{0}=={1}", StatusFieldName,
                                                EnumConvertionUtil.
                                                   ConvertCloudVAppStatusToQueryServiceFormat(statusElement)));
         }

         // The server-side status filter already selects the records, so the predicates receive
         // all nulls and the getter receives a null status; full retrieval then depends only on
         // orgNetwork.
         if (statusFieldFilter.Count > 0)
         {
            // This retrieval strategy is only used to perform the query and nothing else.
            RecordsRetrievalStrategy<QueryResultVAppRecord, VApp> orgRetrievalStrategy =
               new QueryServiceRetrievalStrategy<QueryResultVAppRecord, VApp>(
                  statusFieldFilter,
                  GetFilterByRecord(null, null, null, null, null), Client);

            RecordsRetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy =
               new QueryServiceRetrievalStrategy<QueryResultAdminVAppRecord, VApp>(statusFieldFilter,
               GetFilterByAdminRecord(null, null, null, null, null), Client);

            result = GetCloudVApp(null, null, null, orgNetwork, null, null, null, orgRetrievalStrategy,
                                  sysRetrievalStrategy);
         }
         else
         {
            // With an aggregated status nothing is filtered on the server, so status goes to the
            // all-records overload and the getter checks it against each view object's status.
            result = GetCloudVApp(orgNetwork, status);
         }

         return result;
      }

      // Get a filtered collection of vApps (with status as a filter)
      private IEnumerable<CIVAppInterop> GetCloudVApp(OrgNetworkBaseInterop[] orgNetwork,
                                                      CIVAppStatus[] status)
      {
         // This retrieval strategy is only used to perform the query and nothing else.
         RecordsRetrievalStrategy<QueryResultVAppRecord, VApp> orgRetrievalStrategy =
            Client.QueryService.CreateAllRecordsRetrievalStrategy<QueryResultVAppRecord, VApp>(null);

         // Both strategies request every record with a null predicate; all narrowing happens in
         // the getter's CheckClientSideFilter.
         RecordsRetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy =
            Client.QueryService.CreateAllRecordsRetrievalStrategy<QueryResultAdminVAppRecord, VApp>(null);

         // A non-empty status or orgNetwork here makes CreateGetterFor... switch these strategies
         // to full retrieval, since both checks read view object data.
         return GetCloudVApp(null, null, null, orgNetwork, null, null, status,
                             orgRetrievalStrategy, sysRetrievalStrategy);
      }

      #endregion

      #region Filtering

      /// <summary>
      /// Combines the five record-level checks with &amp;&amp;, so evaluation stops at the first
      /// one that fails and the result is true only when all pass; org network checks are kept
      /// separate because they need the view object.
      /// </summary>
      private static bool PerformClientSideFiltering(string objectName,
                                                     string parentOrganizationId,
                                                     string orgVdcId,
                                                     string ownerName,
                                                     CIVAppStatus status,
                                                     string[] nameFilter,
                                                     OrgInterop[] organization,
                                                     OrgVdcInterop[] orgVdc,
                                                     CIUserInterop[] owner,
                                                     CIVAppStatus[] statusFilter)
      {
         // The organization id is used twice, for the organization filter and, together with the
         // owner name, for the user filter.
         return FilterUtil.CheckNameFilter(objectName, nameFilter) &&
                FilterUtil.FilterContainsEntry(parentOrganizationId, organization) &&
                FilterUtil.FilterContainsEntry(orgVdcId, orgVdc) &&
                FilterUtil.UserFilter(ownerName, parentOrganizationId, owner) &&
                StatusPredicate(status, statusFilter);
      }

      private static bool StatusPredicate(CIVAppStatus status, CIVAppStatus[] statusFilter)
      {
         // A null or empty status filter accepts any status; otherwise the status must appear in
         // the array exactly, so an aggregated filter value is compared as a plain enum value
         // here.
         return CommonUtil.IsEmpty(statusFilter) || Array.IndexOf(statusFilter, status) >= 0;
      }

      /// <summary>
      /// With a non-empty network filter the vApp passes only if its sections contain an
      /// OvfNetworkSection with at least one network whose name equals the name of any filter
      /// entry; an empty filter accepts every vApp.
      /// </summary>
      private static bool OrgNetworkPredicate(AbstractVApp viewData, OrgNetworkBaseInterop[] orgNetwork)
      {
         if (!CommonUtil.IsEmpty(orgNetwork))
         {
            // No sections means no network information, so the vApp is rejected rather than
            // passed.
            if (CommonUtil.IsEmpty(viewData.Section))
            {
               return false;
            }

            // Only the first OvfNetworkSection in the array is checked; Array.Find returns null
            // when none exists, which is rejected below.
            OvfNetworkSection networkConnectionSection =
               Array.Find(viewData.Section, section => section is OvfNetworkSection) as OvfNetworkSection;

            if (networkConnectionSection == null)
            {
               return false;
            }

            if (CommonUtil.IsEmpty(networkConnectionSection.Network))
            {
               return false;
            }

            // Networks are matched by name only, taken through the VIObject cast; two networks
            // with the same name in different organizations both match here.
            if (!Array.Exists(orgNetwork, element => Array.Exists(networkConnectionSection.Network, network => network.Name == ((VIObject)element).Name)))
            {
               return false;
            }
         }

         return true;
      }

      // In the case of a SysAdmin, we should make sure that the org network is part of the vApp's org
      // Because SysAdmins can get more than one network with the same name from different organizations
      private static bool OrgNetworkPredicateForSysAdmin(AbstractVApp viewData, string orgId, OrgNetworkBaseInterop[] orgNetwork)
      {
         // An empty network filter accepts the vApp before any organization comparison.
         if (CommonUtil.IsEmpty(orgNetwork))
         {
            return true;
         }

         // Keeps only filter networks that belong to the vApp's organization: an OrgNetworkInterop
         // by its Org.Id, an OrgVdcNetworkInterop through OrgVdc.Org.Id; any other network type is
         // dropped.
         OrgNetworkBaseInterop[] networksInVAppOrg = Array.FindAll(orgNetwork, element =>
               element is OrgNetworkInterop ? ((OrgNetworkInterop)element).Org.Id == orgId
                  : element is OrgVdcNetworkInterop && ((OrgVdcNetworkInterop)element).OrgVdc.Org.Id == orgId);

         // When none of the requested networks belongs to the vApp's organization, the vApp is
         // rejected without looking at its sections.
         if (CommonUtil.IsEmpty(networksInVAppOrg))
         {
            return false;
         }

         // Example: the filter holds network "A" from org o1 and "A" from o2; for a vApp in o2
         // only o2's "A" survives, and its name is then matched against the vApp's network
         // section.
         return OrgNetworkPredicate(viewData, networksInVAppOrg);
      }

      /// <summary>
      /// Builds the predicate that the org-user query strategies apply to each
      /// QueryResultVAppRecord, closing over the filter arrays given here.
      /// </summary>
      private Predicate<QueryResultVAppRecord> GetFilterByRecord(string[] nameFilter,
                                                                 OrgInterop[] organization,
                                                                 OrgVdcInterop[] orgVdc,
                                                                 CIUserInterop[] owner,
                                                                 CIVAppStatus[] statusFilter)
      {
         // Org-user records are checked with the connected organization's id as their parent
         // organization, so every record is treated as belonging to the connected organization.
         return record => PerformClientSideFiltering(
            record.Name, Client.ConnectivityService.ConnectedOrgId, record.Vdc,record.OwnerName,
            EnumConvertionUtil.ConvertCloudVAppStatus(record.Status), nameFilter, organization, orgVdc, owner,
            statusFilter);
      }

      /// <summary>
      /// Admin counterpart of GetFilterByRecord; these records carry their organization id, so
      /// record.Org is used as the parent.
      /// </summary>
      private Predicate<QueryResultAdminVAppRecord> GetFilterByAdminRecord(string[] nameFilter, 
                                                                           OrgInterop[] organization,
                                                                           OrgVdcInterop[] orgVdc,
                                                                           CIUserInterop[] owner,
                                                                           CIVAppStatus[] statusFilter)
      {
         return record => PerformClientSideFiltering(
            record.Name, record.Org, record.Vdc, record.OwnerName,
            EnumConvertionUtil.ConvertCloudVAppStatus(record.Status), nameFilter, organization, orgVdc, owner,
            statusFilter);
      }
      #endregion

      #region CIVAppRecord & CIVAppView -> CIVAppInterop

      /// <summary>
      /// Builds a full vApp from an org-user record and its fetched view object: sizes come from
      /// raw record attributes, status and leases from the view, and the owner is resolved lazily
      /// by name within the connected organization.
      /// </summary>
      private static CIVAppInterop CreateVApp(QueryResultVAppRecord record, VApp viewObject,
                                              Org parentOrganization, CIClientImpl client)
      {
         CIUser owner = client.UserService.GetLazyUserByName(record.OwnerName, parentOrganization);

         long storageKB;
         // Attributes are read as strings and parsed; when TryParse fails, for example on an
         // absent or non-numeric value, the out variable is left at 0, so the vApp reports zero
         // instead of throwing.
         long.TryParse(QueryServiceImpl.GetRecordAttribute(record, "storageKB"), out storageKB);

         long cpuAllocationMhz;
         long.TryParse(QueryServiceImpl.GetRecordAttribute(record, "cpuAllocationMhz"), out cpuAllocationMhz);

         long memoryAllocationMB;
         long.TryParse(QueryServiceImpl.GetRecordAttribute(record, "memoryAllocationMB"), out memoryAllocationMB);

         // A null view status becomes CIVAppStatus.Unknown; otherwise the integer is cast directly
         // to the enum.
         CIVAppStatus status = (CIVAppStatus)(viewObject.Status ?? (int)CIVAppStatus.Unknown);

         TimeSpan? runtimeLease;
         TimeSpan? storageLease;
         // Both leases come back as nullable TimeSpans and are passed unchanged to the
         // constructor.
         CIVAppImpl.GetLeaseInformation(viewObject, out runtimeLease, out storageLease);

         return new CIVAppImpl(record.Id,
                               record.Name,
                               viewObject.Description,
                               viewObject.Href,
                               viewObject.Type,
                               client,
                               record.IsEnabled,
                               status,
                               UnitConverter.ConvertKBToGB(storageKB),
                               cpuAllocationMhz,
                               memoryAllocationMB,
                               record.IsInMaintenanceMode,
                               owner,
                               parentOrganization,
                               record.IsPublic,
                               runtimeLease,
                               storageLease,
                               viewObject);
      }

      /// <summary>
      /// Admin-record variant with a view object: the organization comes from the shared cache,
      /// sizes come from typed record fields with a null StorageKB counted as 0, and sharing is
      /// read from the view's control access.
      /// </summary>
      private static CIVAppInterop CreateVApp(QueryResultAdminVAppRecord record,
                                              VApp viewObject,
                                              IDictionary<string, OrgInterop> orgCache,
                                              CIClientImpl client)
      {
         // The cache means many vApps in one organization share a single lazy OrgInterop object.
         OrgInterop org = CreateOrganization(record.Org, orgCache, client);
         CIUser owner = client.UserService.GetLazyUserByName(record.OwnerName, org);
         // Can be null when the view has no control access data; see IsVAppShared.
         bool? isShared = client.VAppService.IsVAppShared(viewObject);
         CIVAppStatus status = (CIVAppStatus)(viewObject.Status ?? (int)CIVAppStatus.Unknown);
         TimeSpan? runtimeLease, storageLease;
         CIVAppImpl.GetLeaseInformation(viewObject, out runtimeLease, out storageLease);

         return new CIVAppImpl(
            record.Id,
            record.Name,
            viewObject.Description,
            viewObject.Href,
            viewObject.Type,
            client,
            record.IsEnabled,
            status,
            UnitConverter.ConvertKBToGB(record.StorageKB ?? 0),
            record.CpuAllocationMhz,
            record.MemoryAllocationMB,
            record.IsInMaintenanceMode,
            owner,
            org,
            isShared,
            runtimeLease,
            storageLease,
            viewObject);
      }

      /// <summary>
      /// Builds a lighter vApp when only a link to the view is available: the constructor gets href
      /// and type from the link and receives no description, status, sharing or lease values.
      /// </summary>
      private static CIVAppInterop CreateVApp(QueryResultAdminVAppRecord record,
                                              Link viewLink,
                                              IDictionary<string, OrgInterop> orgCache, 
                                              CIClientImpl client)
      {
         OrgInterop org = CreateOrganization(record.Org, orgCache, client);
         CIUserImpl owner = client.UserService.GetLazyUserByName(record.OwnerName, org);
         return new CIVAppImpl(
            record.Id,
            record.Name,
            viewLink.Href,
            viewLink.Type,
            client,
            record.IsEnabled,
            UnitConverter.ConvertKBToGB(record.StorageKB ?? 0),
            record.CpuAllocationMhz,
            record.MemoryAllocationMB,
            record.IsInMaintenanceMode,
            owner,
            org);
      }

      /// <summary>
      /// Org-user counterpart of the link-only builder; sizes are parsed from the record attributes
      /// with the same fall-back to 0, and the connected organization is used as the parent.
      /// </summary>
      private static CIVAppInterop CreateVApp(QueryResultVAppRecord record,
                                              Link viewLink,
                                              Org parentOrganization,
                                              CIClientImpl client)
      {
         long storageKB;
         long.TryParse(QueryServiceImpl.GetRecordAttribute(record, "storageKB"), out storageKB);

         long cpuAllocationMhz;
         long.TryParse(QueryServiceImpl.GetRecordAttribute(record, "cpuAllocationMhz"), out cpuAllocationMhz);

         long memoryAllocationMB;
         long.TryParse(QueryServiceImpl.GetRecordAttribute(record, "memoryAllocationMB"), out memoryAllocationMB);
         
         CIUserImpl owner = client.UserService.GetLazyUserByName(record.OwnerName, parentOrganization);

         return new CIVAppImpl(
            record.Id,
            record.Name,
            viewLink.Href,
            viewLink.Type,
            client,
            record.IsEnabled,
            UnitConverter.ConvertKBToGB(storageKB),
            cpuAllocationMhz,
            memoryAllocationMB,
            record.IsInMaintenanceMode,
            owner,
            parentOrganization);
      }
      #endregion

      /// <summary>
      /// Returns the cached OrgInterop for an id, creating a lazy organization and storing it on
      /// the first request, so repeated ids cost one creation.
      /// </summary>
      internal static OrgInterop CreateOrganization(string orgId, IDictionary<string, OrgInterop> orgCache, CIClientImpl client)
      {
         OrgInterop org;
         if (!orgCache.TryGetValue(orgId, out org))
         {
            org = client.OrganizationService.GetLazyOrganization(orgId);
            orgCache.Add(orgId, org);
         }
         return org;
      }

      /// <summary>
      /// Picks the retrieval strategy matching the caller's role; the other strategy is never run,
      /// which is why every query path above builds both.
      /// </summary>
      private IEnumerable<CIVAppInterop> GetCloudVApp(string[] idFilter, string[] nameFilter, OrgInterop[] organization,
                                                      OrgNetworkBaseInterop[] orgNetwork,
                                                      OrgVdcInterop[] orgVdc,
                                                      CIUserInterop[] owner,
                                                      CIVAppStatus[] status,
                                                      RetrievalStrategy<QueryResultVAppRecord, VApp> orgRetrievalStrategy,
                                                      RetrievalStrategy<QueryResultAdminVAppRecord, VApp> sysRetrievalStrategy)
      {
         Getter<CIVAppInterop> getter;
         if(IsSysAdmin)
         {
            getter = CreateGetterForSysAdmin(idFilter, nameFilter, organization, orgNetwork, orgVdc, owner, status,
                                             sysRetrievalStrategy);
         }
         else
         {
            getter = CreateGetterForOrgUser(idFilter, nameFilter, organization, orgNetwork, orgVdc, owner, status, 
                                            orgRetrievalStrategy);
         }

         // An empty list is returned instead of null when no getter is produced.
         if (getter == null)
         {
            return new List<CIVAppInterop>();
         }

         return getter.GetObjects();
      }

      /// <summary>
      /// Wraps the org-user strategy in a VAppGetterForOrgUser after upgrading it to full retrieval
      /// when status or network filters need view object data.
      /// </summary>
      private Getter<CIVAppInterop> CreateGetterForOrgUser(string[] idFilter, string[] nameFilter, OrgInterop[] organization,
                                                           OrgNetworkBaseInterop[] orgNetwork, OrgVdcInterop[] orgVdc,
                                                           CIUserInterop[] owner, CIVAppStatus[] status,
                                                           RetrievalStrategy<QueryResultVAppRecord, VApp> retrievalStrategy)
      {
         RetrievalStrategy<QueryResultVAppRecord, VApp> actualRetrievalStrategy = retrievalStrategy;
         // Without full retrieval ViewObject stays null, CheckClientSideFilter reads the status as
         // Unknown, and a status filter such as [PoweredOn] would reject every vApp.
         if (NeedsFullRetrieval(orgNetwork, status))
         {
            actualRetrievalStrategy = retrievalStrategy.ToFullRetrievalStrategy();
         }

         return new VAppGetterForOrgUser(idFilter, nameFilter, organization, orgVdc, orgNetwork, owner,
                                         status, actualRetrievalStrategy, Client);
      }

      /// <summary>
      /// Sys-admin counterpart; the upgraded strategy goes into a VAppGetterForSysAdmin, which
      /// builds one organization cache per getter.
      /// </summary>
      private Getter<CIVAppInterop> CreateGetterForSysAdmin(string[] idFilter, string[] nameFilter, OrgInterop[] organization,
                                                            OrgNetworkBaseInterop[] orgNetwork, OrgVdcInterop[] orgVdc,
                                                            CIUserInterop[] owner, CIVAppStatus[] status,
                                                            RetrievalStrategy<QueryResultAdminVAppRecord, VApp> retrievalStrategy)
      {
         RetrievalStrategy<QueryResultAdminVAppRecord, VApp> actualRetrievalStrategy = retrievalStrategy;
         if (NeedsFullRetrieval(orgNetwork, status))
         {
            actualRetrievalStrategy = retrievalStrategy.ToFullRetrievalStrategy();
         }

         return new VAppGetterForSysAdmin(idFilter, nameFilter, organization, orgVdc, orgNetwork, owner,
                                          status, actualRetrievalStrategy, Client);
      }

      private static bool NeedsFullRetrieval(OrgNetworkBaseInterop[] orgNetwork, CIVAppStatus[] status)
      {
         // We need to call the query service client-side filtering functionality - and we cannot filter part of the fields.
         // We should call a new method RetrievalByIdStrategy.ToFullRetrievalStrategy() which extends the existing method 
         // to also retrieve the remaining fields (the ones that are not supported for filtering on the query service)
         return !CommonUtil.IsEmpty(status) || !CommonUtil.IsEmpty(orgNetwork);
      }

      /// <summary>
      /// Returns null when the view has no control access data, true when the vApp is shared to
      /// everyone or has at least one access setting, and false otherwise.
      /// </summary>
      internal bool? IsVAppShared(VApp viewObject)
      {
         ControlAccessParams controlAccess = viewObject.GetControlAccess();
         if (controlAccess == null)
         {
            return null;
         }

         return controlAccess.IsSharedToEveryone || !CommonUtil.IsEmpty(controlAccess.AccessSettings);
      }

      /// <summary>
      ///   Creates a smart lazy vApp - the details of the vApp are loaded only when needed.
      /// </summary>
      /// <param name="id">The id of the vApp.</param>
      /// <param name="name">The name of the vApp.</param>
      internal CIVAppImpl CreateSmartLazyVApp(string id, string name)
      {
         // Only id, name and client are set here; the other details are loaded when first needed,
         // as the summary above describes.
         return new CIVAppImpl(id, name, Client);
      }

      ///  <summary>
      /// Imports a VM from vCenter Server to a VDC as an independent vApp.
      /// </summary>
      ///  <returns>
      /// Returns the task representing the vApp importing job.
      /// </returns>
      public TaskInterop ImportVmAsVApp(VirtualMachineInterop vm, string computerName,
                                        string description, string name,
                                        string vmName, bool noCopy,
                                        OrgVdcInterop organizationVdc, bool runAsync)
      {
         // Validate parameters. Throw exception if null.
         if (vm == null)
         {
            // Both null checks run before the operation name is formatted, which reads vm.Name.
            throw new ArgumentNullException("vm");
         }
         
         if (organizationVdc == null)
         {
            throw new ArgumentNullException("organizationVdc");
         }

         // Create the operation name
         string operationName = string.Format(Impl.Resources.Strings.CloudImpl_VAppServiceImpl_ImportVmAsVApp,
                                                                       vm.Name, name);

         // The role check runs after the operation name is built, because that name is passed to
         // it, and before any request is prepared.
         Client.ConnectivityService.AssertUserIsSysAdmin(operationName);

         // A null name or vmName falls back to the VM's name; the operation name above was
         // formatted from the name argument as it was passed.
         name = name ?? vm.Name;
         vmName = vmName ?? vm.Name;

         // Get the VimServer from the VIObject.
         VimServer vimServer = Client.ExtensionService.GetVimServerByVIObjectInterop(vm);

         // The target VDC is referenced by href only.
         Reference vdcReference = new Reference();
         vdcReference.Href = organizationVdc.Href;

         ImportVmAsVAppParams vmParams = new ImportVmAsVAppParams();
         vmParams.VmMoRef = ExtensionServiceImpl.GetMoRef(vm);
         vmParams.ComputerName = computerName;
         vmParams.Name = name;
         // noCopy is sent as SourceMove; computerName and description go through as given,
         // including null.
         vmParams.SourceMove = noCopy;
         vmParams.Vdc = vdcReference;
         vmParams.VmName = vmName;
         vmParams.Description = description;

         // The call returns the new vApp at once, with any running server tasks listed under
         // Tasks.
         VApp initialVApp = vimServer.ImportVmAsVApp(vmParams);

         Task vAppImportTask = null;
         // The import job is found by its operation name among the vApp's tasks; Tasks or its
         // array may be null or empty, in which case no server task is tracked.
         if (initialVApp.Tasks != null && !CommonUtil.IsEmpty(initialVApp.Tasks.Task))
         {
            vAppImportTask = Array.Find(initialVApp.Tasks.Task, element => element.OperationName == "importSingletonVapp");
         }

         TaskInterop task;
         // With no server task to follow, a client-side task is returned whose result is the vApp
         // re-read by the id from the initial response.
         if (vAppImportTask == null)
         {
            task = ClientSideTaskImpl.Run(
                  operationName, operationName,
                  (@null, @null2) => Client.VAppService.GetCloudVAppByIds(new[]
                  {initialVApp.Id}));
         }
         else
         {
            // Otherwise the server task is looked up by id so the caller can wait on the import
            // itself.
            task = Client.TaskService.GetTaskById(vAppImportTask.Id);
         }

         return task;
      }

      /// <summary>
      /// Copies a vApp in vCenter into a VDC as an independent vApp.
      /// </summary>
      /// <returns>Returns the task represnting the VM importing job.</returns>
      public TaskInterop ImportVmIntoVApp(VirtualMachineInterop vm, string vmName,
                                          CIVAppInterop vApp, string computerName,
                                          bool noCopy, bool runAsync)
      {
         // Validate parameters. Throw exception if null.
         if (vm == null)
         {
            throw new ArgumentNullException("vm");
         }

         if (vApp == null)
         {
            throw new ArgumentNullException("vApp");
         }

         // Create the operation name
         string operationName = string.Format(Impl.Resources.Strings.CloudImpl_VAppServiceImpl_ImportVmIntoVApp,
                                                                       vm.Name, vApp.Name);

         // Same role check as ImportVmAsVApp; it also runs before the request is built.
         Client.ConnectivityService.AssertUserIsSysAdmin(operationName);

         // Get the VimServer from the VIObject.
         VimServer vimServer = Client.ExtensionService.GetVimServerByVIObjectInterop(vm);

         // The target vApp.
         Reference targetVApp = new Reference();
         // The target vApp is referenced by its href only.
         targetVApp.Href = vApp.Href;

         ImportVmIntoExistingVAppParams vmParams = new ImportVmIntoExistingVAppParams();
         vmParams.VmMoRef = ExtensionServiceImpl.GetMoRef(vm);
         vmParams.ComputerName = computerName;
         vmParams.VApp = targetVApp;
         // Unlike ImportVmAsVApp, an empty vmName as well as a null one falls back to the VM's
         // name.
         vmParams.VmName = string.IsNullOrEmpty(vmName) ? vm.Name : vmName;
         vmParams.SourceMove = noCopy;

         Task result = vimServer.ImportVmIntoExistingVApp_Task(vmParams);

         TaskInterop task;
         // When the server returns no task, the client-side task reads back the target vApp
         // instead of a new one.
         if (result == null)
         {
            task = ClientSideTaskImpl.Run(
                  operationName, operationName,
                  (@null, @null2) => Client.VAppService.GetCloudVAppByIds(new[]
                  {vApp.Id}));
         }
         else
         {
            task = Client.TaskService.GetTaskById(result.Id);
         }

         return task;
      }

      public TaskInterop CloneVApp(CIVAppInterop vApp, OrgVdc orgVdc,
                                   string name, string description,
                                   TimeSpan? runtimeLease, TimeSpan? storageLease)
      {
         // An empty name is rejected the same way as a null one, before the vApp check, so a call
         // with both invalid reports the name.
         if (string.IsNullOrEmpty(name))
         {
            throw new ArgumentNullException("name");
         }

         if (vApp == null)
         {
            throw new ArgumentNullException("vApp");
         }

         // Create the operation name
         string operationName = string.Format(Impl.Resources.Strings.CloudImpl_VAppServiceImpl_CloneVApp,
                                                                       name, vApp.Name);

         // Cloning from the public method keeps the source vApp, since deleteSource is false.
         return CloneVApp(vApp, orgVdc, name, description, runtimeLease, storageLease, false, operationName);
      }
      
      /// <summary>
      /// Shared clone routine: fills CloneVAppParams, picks the VDC to clone into, sends the
      /// request and returns a task following the "vdcCopyVapp" job or a client-side task that
      /// reads the new vApp.
      /// </summary>
      private TaskInterop CloneVApp(CIVAppInterop vApp, OrgVdc orgVdc,
                                    string name, string description,
                                    TimeSpan? runtimeLease, TimeSpan? storageLease, 
                                    bool deleteSource, string operationName)
      {
         CloneVAppParams cloneParams = new CloneVAppParams();
         cloneParams.InstantiationParams = new InstantiationParams();
         cloneParams.IsSourceDelete = deleteSource;
         cloneParams.Source = new Reference(vApp.Href);

         // Empty name or description are left unset, so the server decides those values.
         if (!string.IsNullOrEmpty(name))
         {
            cloneParams.Name = name;
         }

         if (!string.IsNullOrEmpty(description))
         {
            cloneParams.Description = description;
         }

         List<OvfEnvelopeSection> sections = new List< OvfEnvelopeSection>();
         // The lease section is added only when at least one lease is given;
         // CreateLeaseSettingsSection then converts both values, including a null one.
         if (runtimeLease != null || storageLease != null)
         {
            LeaseSettingsSection section = CreateLeaseSettingsSection(runtimeLease, storageLease);
            sections.Add(section);
         }

         if (sections.Count > 0)
         {
            cloneParams.InstantiationParams = new InstantiationParams();
            cloneParams.InstantiationParams.Section = sections.ToArray();
         }

         // Retrieve the Vdc view object. Calling CloneVApp operation on it.
         Vdc vdc = null;
         // With no VDC argument, the clone goes into the source vApp's parent VDC, found through
         // the "up" link of the vApp's view data with the VDC media type.
         if (orgVdc == null)
         {
            // If the parameter is not presented, parent VDC of the VApp will be used.
            vdc = new Vdc(
               LinkUtil.GetLink(((VApp) vApp.ExtensionData).Link,
                  "up", "application/vnd.evteto.vcloud.vdc+xml").Href,
                  Client.ConnectivityService.ViewClient);
         }
         else
         {
            // If the parameter is presented, the VDC object will be used.
            vdc = (Vdc) orgVdc.ExtensionData;
         }

         // The request goes to the chosen VDC's view object and returns the new vApp immediately.
         VApp initialVApp = vdc.CloneVApp(cloneParams);

         Task cloneVAppTask = null;
         if (initialVApp.Tasks != null && !CommonUtil.IsEmpty(initialVApp.Tasks.Task))
         {
            // The clone job is identified by the "vdcCopyVapp" operation name; other tasks on the
            // new vApp are ignored.
            cloneVAppTask = Array.Find(initialVApp.Tasks.Task, element => element.OperationName == "vdcCopyVapp");
         }

         TaskInterop taskInterop;
         if (cloneVAppTask == null)
         {
            taskInterop = ClientSideTaskImpl.Run(
                  operationName, operationName,
                  (@null, @null2) => Client.VAppService.GetCloudVAppByIds(new[]
                  {initialVApp.Id}));
         }
         else
         {
            taskInterop = Client.TaskService.GetTaskById(cloneVAppTask.Id);
         }

         return taskInterop;
      }

      /// <summary>
      /// Builds the lease section used by clone, compose and instantiate requests, with an empty
      /// Info message and both lease values converted to whole seconds.
      /// </summary>
      private LeaseSettingsSection CreateLeaseSettingsSection(TimeSpan? runtimeLease, TimeSpan? storageLease)
      {
         LeaseSettingsSection section = new LeaseSettingsSection();
         section.Info = new OvfMsg();
         section.DeploymentLeaseInSeconds = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.GetIntegralLeaseSecs(runtimeLease);
         section.StorageLeaseInSeconds = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.GetIntegralLeaseSecs(storageLease);
         return section;
      }

      /// <summary>
      /// Modify a vApp.
      /// </summary>
      /// <param name="vApp">vApp that will be modified.</param>
      /// <param name="name">New name to be set to the vApp in case name is different from null.</param>
      /// <param name="description">New description to be set to the vApp in case description is different from null.</param>
      /// <param name="owner">New owner to be set to the vApp in case owner is different from null.</param>
      /// <returns>Returns the task representing the vApp modification job.</returns>
      public TaskInterop ModifyVApp(CIVAppInterop vApp, string name, string description, CIUserInterop owner)
      {
         if (vApp == null)
         {
            throw new ArgumentNullException("vApp");
         }

         // Tracks whether the API version was forced, so the finally block restores it only in
         // that case.
         bool apiVersionOverriden = false;
         // The existing comment gives the reason: the 5.1 compatibility is needed only when the
         // connection supports 5.5.
         if (Client.ConnectivityService.IsApiVersionSupported(5, 5, null))
         {
            // We need APIv5.1 version in case of sharing a vApp to org users.
            // We need CloudClient with with overriden API version 5.1 because in APIv5.5 version accessSettings are not returned for vApp on GET request.
            CloudClient.ApiVersionRestrictionInternal.ForceCompatibility("5.1");
            apiVersionOverriden = true;
         }

         VApp vAppView;
         string operationName;
         Task result;
         try
         {
            // A fresh view is read by href, so edits start from the server's current data.
            vAppView = Client.ConnectivityService.ViewClient.GetView<VApp>(vApp.Href);
            // An empty name keeps the current name, while an empty description replaces the
            // current one because only null is skipped.
            if (!string.IsNullOrEmpty(name))
            {
               vAppView.Name = name;
            }

            if(description!=null)
            {
               vAppView.Description = description;
            }

            operationName = string.Format(Impl.Resources.Strings.CloudImpl_VAppServiceImpl_ModifyVApp,
                                                                          vApp.Name);
            // Name and description changes are sent together in one asynchronous update; the owner
            // change is sent separately in the delegate below.
            result = vAppView.UpdateServerData_Task();
         }
         finally
         {
            // The finally block reverts the compatibility even when reading or updating the view
            // throws, so the override does not outlast this request.
            if (apiVersionOverriden)
            {
               // Restores the normal API version once the update has been submitted, or has failed.
               CloudClient.ApiVersionRestrictionInternal.RevertCompatibility();
            }
         }

         // The returned client-side task is built from the server update task and a delegate; the
         // delegate's return value, the re-read vApp or null, is its result.
         return
            ClientSideTaskImpl.Run(operationName, Client.TaskService.GetTaskById(result.Id), null,
               (@null, @null2) =>
                  {
                     // The owner is changed through the view's Owner sub-object with its own
                     // synchronous UpdateServerData call; a null owner leaves ownership as it is.
                     if(owner!=null)
                     {
                        vAppView.Owner.User = new Reference(owner.Href);
                        vAppView.Owner.UpdateServerData();
                     }

                     // No access to the view API (e.g. org user)
                     using (new ErrorCallbackScope(new CustomErrorCallback(HandleNoViewRightsError)))
                     {
                        // Inside this scope access-violation errors are turned into a no-access
                        // CIException by HandleNoViewRightsError.
                        CIVAppInterop vAppCopy = null;
                        try
                        {
                           vAppCopy = GetCloudVAppById(vApp.Id);
                        }
                        catch (VimException.VimException vimException)
                        {
                           // A VimException while re-reading is passed to the error service and
                           // the task result stays null instead of the exception escaping.
                           CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                        }

                        return vAppCopy;
                     }
                  });
      }

      public TaskInterop DiscardSuspendedState(CIVAppInterop vApp)
      {
         if(vApp==null)
         {
            // Casts ExtensionData to the VApp view, so the vApp must carry a VApp view object.
            throw new ArgumentNullException("VApp");
         }

         return
            DiscardSuspendedStateAsync((VApp)vApp.ExtensionData);
      }
      
      /// <summary>
      ///   Modifies the lease times of a vApp
      /// </summary>
      /// <param name="vApp">vApp that will be modified.</param>
      /// <param name="runtimeLease">The new runtime lease. <value>null</value> leaves the runtime lease unchanged.</param>
      /// <param name="storageLease">The new storage lease. <value>null</value> leaves the storage lease unchanged.</param>
      public CIVAppInterop ModifyLease(CIVAppInterop vApp, TimeSpan? runtimeLease, TimeSpan? storageLease)
      {
         if (vApp == null)
         {
            throw new ArgumentNullException("VApp");
         }

         // A new view object is built from the href instead of using the vApp's ExtensionData.
         var vAppObject = new VApp(vApp.Href, Client.ConnectivityService.ViewClient);

         // Each non-null lease overwrites its value in the fetched section; a null lease leaves
         // the server's current value in place.
         LeaseSettingsSection section = vAppObject.GetLeaseSettingsSection();
         if (runtimeLease != null)
         {
            section.DeploymentLeaseInSeconds = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.GetIntegralLeaseSecs(runtimeLease);
         }
         if (storageLease != null)
         {
            section.StorageLeaseInSeconds = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.GetIntegralLeaseSecs(storageLease);
         }
         // The update is synchronous, so the vApp read back below already reflects the new leases.
         section.UpdateServerData();

         return GetCloudVAppById(vApp.Id);
      }

      public CIVAppInterop GetCloudVAppById(string id)
      {
         // Takes the first match of an id-only query; any further results are ignored.
         IEnumerator<CIVAppInterop> enumerator = GetCloudVAppByIds(new[] { id }).GetEnumerator();
         if (enumerator.MoveNext())
         {
            return enumerator.Current;
         }

         // An id that matches nothing raises CIEntityNotFoundException with that id.
         throw new CIEntityNotFoundException(id);
      }

      public TaskInterop RemoveVApp(CIVApp vApp)
      {
         if(vApp==null)
         {
            throw new ArgumentNullException("VApp");
         }

         // Delete requests go through the vApp's ExtensionData view object, and the returned task
         // is looked up by id.
         return RemoveVAppAsync((VApp) vApp.ExtensionData);
      }

      private TaskInterop RemoveVAppAsync(VApp vApp)
      {
         Task result = vApp.Delete_Task();
         return Client.TaskService.GetTaskById(result.Id);
      }

      public TaskInterop NewVApp(string name, OrgVdcInterop orgVdc, string description, TimeSpan? runtimeLease, TimeSpan? storageLease)
      {
         // The operation name is only used for the client-side task when no compose job is found.
         string operationName = string.Format(Impl.Resources.Strings.CloudImpl_VAppServiceImpl_CreateVApp, name);
         ComposeVAppParams composeParams = new ComposeVAppParams();
         composeParams.Name = name;
         composeParams.Description = description;

         List<OvfEnvelopeSection> sections = new List<OvfEnvelopeSection>();
         // No InstantiationParams are sent unless a lease was given.
         if (runtimeLease != null || storageLease != null)
         {
            LeaseSettingsSection section = CreateLeaseSettingsSection(runtimeLease, storageLease);
            sections.Add(section);
         }

         if(sections.Count>0)
         {
            composeParams.InstantiationParams = new InstantiationParams();
            composeParams.InstantiationParams.Section = sections.ToArray();
         }

         // The target VDC view is built from the orgVdc href on the current view client.
         Vdc vdc = new Vdc(orgVdc.Href, Client.ConnectivityService.ViewClient);

         VApp initialVApp = null;
         try
         {
            initialVApp = vdc.ComposeVApp(composeParams);
         }
         catch (CloudException ce)
         {
            // A CloudException from the compose request is converted with the connection id before
            // it reaches the caller.
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VMServiceImpl.StartVM.Error", Client.ConnectionId);
         }

         Task composeVAppTask = null;
         if (initialVApp.Tasks != null && !CommonUtil.IsEmpty(initialVApp.Tasks.Task))
         {
            // The compose job is found by the "vdcComposeVapp" operation name.
            composeVAppTask = Array.Find(initialVApp.Tasks.Task, element => element.OperationName == "vdcComposeVapp");
         }

         TaskInterop task;
         // Without a compose job, the client-side task re-reads the new vApp by the id from the
         // compose response.
         if (composeVAppTask == null)
         {
            task = ClientSideTaskImpl.Run(
                  operationName, operationName,
                  (@null, @null2) => Client.VAppService.GetCloudVAppByIds(new[]
                     {initialVApp.Id}));
         }
         else
         {
            task = Client.TaskService.GetTaskById(composeVAppTask.Id);
         }

         return task;
      }

      public TaskInterop NewVAppFromTemplate(string name, OrgVdc orgVdc, CIVAppTemplate vAppTemplate, string description,
                                             TimeSpan? runtimeLease, TimeSpan? storageLease)
      {
         // Only the template is checked for null; name and description are passed through as
         // given.
         if (vAppTemplate == null)
         {
            throw new ArgumentNullException("vAppTemplate");
         }

         InstantiateVAppTemplateParams instantiateVAppTemplateParams = new InstantiateVAppTemplateParams();
         // The new vApp is neither deployed nor powered on, and the template is kept because
         // IsSourceDelete is false.
         instantiateVAppTemplateParams.Deploy = false;
         instantiateVAppTemplateParams.PowerOn = false;
         instantiateVAppTemplateParams.Name = name;
         instantiateVAppTemplateParams.Description = description;
         instantiateVAppTemplateParams.Source = new Reference(vAppTemplate.Href);
         instantiateVAppTemplateParams.IsSourceDelete = false;

         List<OvfEnvelopeSection> sections = new List<OvfEnvelopeSection>();
         if (runtimeLease != null || storageLease != null)
         {
            LeaseSettingsSection section = CreateLeaseSettingsSection(runtimeLease, storageLease);
            sections.Add(section);
         }

         VAppTemplate vAppTemplateView = (VAppTemplate) vAppTemplate.ExtensionData;
         // Check whether it contains EULA and set the prameter
         OvfEulaSection eulaSection = VAppTemplateServiceImpl.FindSection<OvfEulaSection>(vAppTemplateView.Section);
         // Whenever the template view has a EULA section, all EULAs are accepted on the caller's
         // behalf.
         if (eulaSection != null)
         {
            instantiateVAppTemplateParams.AllEULAsAccepted = true;
         }

         if(sections.Count>0)
         {
            instantiateVAppTemplateParams.InstantiationParams = new InstantiationParams();
            instantiateVAppTemplateParams.InstantiationParams.Section = sections.ToArray();
         }

         string operationName = string.Format(Impl.Resources.Strings.CloudImpl_VAppServiceImpl_NewVAppFromTemplate,
                                              name, vAppTemplate.Name);
         Vdc vdc;
         // With no VDC argument, the template's parent VDC is used, found through the "up" link of
         // its view data.
         if (orgVdc == null)
         {
            // No OrgVdc is parsed, use the Vdc from vAppTemplate.ExtensionData
            Link originVdcLink = LinkUtil.GetLink(vAppTemplateView.Link, "up",
                                                  "application/vnd.evteto.vcloud.vdc+xml");

            // A null link or a link without an href stops the call with a CIException before any
            // request is made.
            if(originVdcLink == null || originVdcLink.Href == null)
            {
               // No link for UP relation - cannot get Vdc from view object. Throw an exception!
               throw new CIException("CloudImpl_VAppServiceImpl_NewVAppFromTemplate_NoVdc",
                                     VimException.ErrorCategory.NotSpecified,
                                     Impl.Resources.Strings.CloudImpl_VAppServiceImpl_NewVAppFromTemplate_NoVdc,
                                     VimException.VimExceptionSeverity.Error, null, null, null, Client.ConnectionId);
            }

            vdc = new Vdc(originVdcLink.Href, Client.ConnectivityService.ViewClient);
         }
         else
         {
            vdc = (Vdc)orgVdc.ExtensionData;
         }
         
         VApp initialVApp;
         try
         {
            // A CloudException here is converted with the connection id; the existing comment
            // names a missing-right case as one source.
            initialVApp = vdc.InstantiateVAppTemplate(instantiateVAppTemplateParams);
         }
         catch (CloudException ce)
         {
            // No Catalog.UseVAppTemplate right
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VAppServiceImpl.NewVAppFromTemplate.Error", Client.ConnectionId);
         }

         Task templateInstantiateVAppTask = null;
         if (initialVApp.Tasks != null && !CommonUtil.IsEmpty(initialVApp.Tasks.Task))
         {
            // The instantiate job is found by the "vdcInstantiateVapp" operation name.
            templateInstantiateVAppTask = Array.Find(initialVApp.Tasks.Task, element => element.OperationName == "vdcInstantiateVapp");
         }

         TaskInterop result;
         if (templateInstantiateVAppTask == null)
         {
            result = ClientSideTaskImpl.Run(
                  operationName, operationName,
                  (@null, @null2) => Client.VAppService.GetCloudVAppByIds(new[]
                    {initialVApp.Id}));
         }
         else
         {
            result = Client.TaskService.GetTaskById(templateInstantiateVAppTask.Id);
         }

         return result;
      }

      /// <summary>
      /// Gets the value for the VApp startup policy.
      /// </summary>
      /// <param name="vAppList">List of vApps for which the start policy will be retreived</param>
      /// <param name="vmList">List of vMs that are part of the vApps and will be considered when retreiving the start policy. Leave null in case start policy for all vMs in the vApp should be retrieved.</param>
      /// <returns>List of existing vApp start policy objects.</returns>
      public IEnumerable<CIVAppStartRuleInterop> GetStartPolicy(CIVAppInterop[] vAppList, CIVMInterop[] vmList)
      {
         // Iterator method: nothing is read from the server until the caller enumerates, and each
         // vApp is fetched as enumeration reaches it.
         foreach (CIVAppInterop vAppStartPolicy in vAppList)
         {
            // Rules are gathered in this list before any are yielded, so a failure part way
            // through a vApp yields none of its rules.
            List<CIVAppStartRuleImpl> vAppStartPoliciesForCurrentVApp = new List<CIVAppStartRuleImpl>();

            try
            {
               VApp vAppView = new VApp(vAppStartPolicy.Href, Client.ConnectivityService.ViewClient);
               // The view is refreshed so the startup section and child VMs reflect the server's
               // current state.
               vAppView.UpdateViewData();

               OvfStartupSection startupSection = VMServiceImpl.GetSection<OvfStartupSection>(vAppView);
               // A startup section with a null Item list yields no rules for that vApp.
               if (startupSection.Item != null)
               {
                  foreach (StartupSection_TypeItem startupItem in startupSection.Item)
                  {
                     // Startup items refer to VMs by name: the child VM whose Name equals the
                     // item's Id is taken as its VM.
                     Vm vmView = Array.Find(vAppView.Children.Vm, vm => string.Equals(vm.Name, startupItem.Id));

                     // Perform client-side filtering
                     if (CommonUtil.IsEmpty(vmList) ||
                         FilterUtil.FilterContainsEntry(vmView.Id, vmList))
                     {
                        // The rule's VM object is null when no VM list was given; otherwise it is
                        // the list entry with the same id as the child VM.
                        vAppStartPoliciesForCurrentVApp.Add(
                           new CIVAppStartRuleImpl(
                              Client,
                              startupItem.Id,
                              CommonUtil.IsEmpty(vmList)
                                 ? null
                                 : Array.Find(vmList, vm => string.Equals(vm.Id, vmView.Id)),
                              vmView.Href,
                              startupItem.Order,
                              EnumConvertionUtil.ConvertToVAppStartAction(startupItem.StartAction),
                              startupItem.StartDelay,
                              EnumConvertionUtil.ConvertToVAppStopAction(startupItem.StopAction),
                              startupItem.StopDelay,
                              vAppStartPolicy));
                     }
                  }
               }
            }
            catch (Exception ex)
            {
               // Any exception for one vApp is converted and reported through the error service,
               // and enumeration continues with the next vApp.
               CIException convertedException = ExceptionUtil.ConvertException(ex, "CloudImpl_VAppServiceImpl_GetStartPolicy_Error", Client.ConnectionId);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(convertedException);
               continue;
            }

            // Rules for a vApp are yielded only after its whole startup section was read without
            // error.
            foreach (CIVAppStartRuleImpl startRule in vAppStartPoliciesForCurrentVApp)
            {
               yield return startRule;
            }
         }
      }

      /// <summary>
      /// Modifies the value for the VApp startup policy.
      /// </summary>
      /// <param name="group">    The group in which to start the VM.</param>
      /// <param name="startAction">    The action taken to start the virtual machine.</param>
      /// <param name="startDelaySecs">    The time in seconds to wait before subsequent VMs in the vApp, or VMS in the subsequent group of VMs, are started.</param>
      /// <param name="stopAction">    The action taken to stop the virutal machine.</param>
      /// <param name="stopDelaySecs">    The time in seconds to wait before subsequent VMs in the vApp are stopped.</param>
      public TaskInterop SetStartPolicy(CIVAppStartRuleInterop vAppStartPolicy, UInt16? group,
                          CIVMStartAction? startAction, UInt16? startDelaySecs,
                          CIVMStopAction? stopAction, UInt16? stopDelaySecs)
      {
         TaskInterop taskInterop = null;

         // The view is built from the rule's vApp href and refreshed, so changes apply to the
         // server's current startup section.
         VApp vAppView = new VApp(vAppStartPolicy.VApp.Href, Client.ConnectivityService.ViewClient);
         vAppView.UpdateViewData();

         // The transaction is keyed by the vApp's Uid; it is completed only when a matching item
         // is updated, and otherwise is disposed uncompleted.
         using (ConflictingTaskTracker.Transaction taskTransaction = Client.TaskService.ConflictingTaskTracker.BeginTransaction(vAppStartPolicy.VApp.Uid))
         {
            OvfStartupSection startupSection = vAppView.GetStartupSection();
            // Only the first startup item whose Id equals the rule's VM name is changed, because
            // the loop breaks after it.
            foreach (StartupSection_TypeItem startupItem in startupSection.Item)
            {
               if (string.Equals(vAppStartPolicy.VMName, startupItem.Id))
               {
                  // Change the startup section item.
                  if (group != null)
                  {
                     // Each null argument leaves its current value, so the caller can change one
                     // setting at a time.
                     startupItem.Order = group.Value;
                  }

                  if (startAction != null)
                  {
                     startupItem.StartAction = EnumConvertionUtil.ConvertAPIValueFromVAppStartAction(startAction.Value);
                  }

                  if (startDelaySecs != null)
                  {
                     startupItem.StartDelay = startDelaySecs.Value;
                  }

                  if (stopAction != null)
                  {
                     startupItem.StopAction = EnumConvertionUtil.ConvertAPIValueFromVAppStopAction(stopAction.Value);
                  }

                  if (stopDelaySecs != null)
                  {
                     startupItem.StopDelay = stopDelaySecs.Value;
                  }

                  // Update the vApp startup section.
                  Task task = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.InsistExecuteTask<Task>(startupSection.UpdateServerData_Task);
                  // The updated startup section is sent through InsistExecuteTask, and the
                  // resulting server task is looked up by id here.
                  TaskInterop result = Client.TaskService.GetTaskById(task.Id);

                  // The transaction is completed with the server task before the client-side task
                  // is created.
                  taskTransaction.Complete(result);

                  // Create a task just to get the the policy if necessary once
                  taskInterop =
                     ClientSideTaskImpl.Run(result.Name, result, null,
                                            (@null, taskResult) => GetStartPolicy(new CIVAppInterop[]{MoHelper.ConvertToVersion<CIVAppInterop>(vAppStartPolicy.VApp)}, new CIVMInterop[]{MoHelper.ConvertToVersion<CIVMInterop>(vAppStartPolicy.VM)}));

                  // When no item matches the VM name, the loop ends without a request and the
                  // method returns null.
                  break;
               }
            }
         }

         return taskInterop;
      }

      /// <summary>
      /// Starts a vApp.
      /// </summary>
      public TaskInterop StartVapp(CIVAppInterop vapp)
      {
         // A null vApp ends the call with an exception before any request is sent; the other power
         // methods below do the same.
         if (vapp == null)
         {
            throw new NullReferenceException();
         }

         try
         {
            // Deploy_Task is called on the vApp's ExtensionData view object, and CloudException
            // failures are converted with the connection id.
            Task deployTask = ((VApp) vapp.ExtensionData).Deploy_Task(true, null, null);
            return Client.TaskService.GetTaskById(deployTask.Id);
         }
         catch (CloudException ce)
         {
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VAppServiceImpl.StartVapp.Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// String values for UndeployVAppParams.UndeployPowerAction; StopVapp, StopVappGuest and
      /// SuspendVapp each pick one.
      /// </summary>
      internal static class UndeployPowerAction
      {
         internal static string PowerOff = "powerOff";
         internal static string Suspend = "suspend";
         internal static string Shutdown = "shutdown";
         internal static string Force = "force";
         internal static string Default = "default";
      }

      /// <summary>
      /// Stops a vApp.
      /// </summary>
      public TaskInterop StopVapp(CIVAppInterop vapp)
      {
         if (vapp == null)
         {
            throw new NullReferenceException();
         }

         try
         {
            UndeployVAppParams undeployParams = new UndeployVAppParams();
            // The Default value is sent, leaving the power action to the server.
            undeployParams.UndeployPowerAction = UndeployPowerAction.Default; // PowerOff is the default undeploy power action
            Task undeployVAppTask = ((VApp)vapp.ExtensionData).Undeploy_Task(undeployParams);
            return Client.TaskService.GetTaskById(undeployVAppTask.Id);
         }
         catch (CloudException ce)
         {
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VAppServiceImpl.StopVapp.Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// Restarts a vApp.
      /// </summary>
      public TaskInterop RestartVapp(CIVAppInterop vapp)
      {
         if (vapp == null)
         {
            throw new NullReferenceException();
         }

         try
         {
            // Reset_Task acts on the vApp as a whole, while RestartVappGuest uses Reboot_Task
            // instead.
            Task resetVAppTask = ((VApp) vapp.ExtensionData).Reset_Task();
            return Client.TaskService.GetTaskById(resetVAppTask.Id);
         }
         catch (CloudException ce)
         {
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VAppServiceImpl.RestartVapp.Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// Restarts a vApp's guest OS.
      /// </summary>
      public TaskInterop RestartVappGuest(CIVAppInterop vapp)
      {
         if (vapp == null)
         {
            throw new NullReferenceException();
         }

         try
         {
            // Reboot_Task is the guest-level restart, as opposed to Reset_Task in RestartVapp.
            Task rebootVAppTask = ((VApp) vapp.ExtensionData).Reboot_Task();
            return Client.TaskService.GetTaskById(rebootVAppTask.Id);
         }
         catch (CloudException ce)
         {
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VAppServiceImpl.RestartVappGuest.Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// Stops a vApp's guest OS.
      /// </summary>
      public TaskInterop StopVappGuest(CIVAppInterop vapp)
      {
         if (vapp == null)
         {
            throw new NullReferenceException();
         }

         try
         {
            UndeployVAppParams undeployParams = new UndeployVAppParams();
            // A guest stop is expressed as an undeploy with the Shutdown action; StopVapp and
            // SuspendVapp differ only in this value.
            undeployParams.UndeployPowerAction = UndeployPowerAction.Shutdown;
            Task undeployVAppTask = ((VApp)vapp.ExtensionData).Undeploy_Task(undeployParams);
            return Client.TaskService.GetTaskById(undeployVAppTask.Id);
         }
         catch (CloudException ce)
         {
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VAppServiceImpl.StopVappGuest.Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// Suspends a vApp.
      /// </summary>
      public TaskInterop SuspendVapp(CIVAppInterop vapp)
      {
         if (vapp == null)
         {
            throw new NullReferenceException();
         }

         try
         {
            UndeployVAppParams undeployParams = new UndeployVAppParams();
            // Suspending is also an undeploy, with the Suspend action.
            undeployParams.UndeployPowerAction = UndeployPowerAction.Suspend;
            Task undeployVAppTask = ((VApp) vapp.ExtensionData).Undeploy_Task(undeployParams);
            return Client.TaskService.GetTaskById(undeployVAppTask.Id);
         }
         catch (CloudException ce)
         {
            throw ExceptionUtil.ConvertException(ce, "EvteTo.VimAutomation.Cloud.Impl.VAppServiceImpl.SuspendVapp.Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// Convert ViewDataNotFoundException to a meaningful message
      /// </summary>
      private bool HandleNoViewRightsError(VimException.VimException error)
      {
         // Access violations are turned into a no-access CIException that wraps the received
         // error; the throw leaves this callback and the operation that raised the error.
         if (error is CIException &&
             ExceptionUtil.IsAccessViolationException((CIException) error))
         {
            throw new CIException("CloudImpl_VAppServiceImpl_ModifyVApp_NoAccess",
                                  VimException.ErrorCategory.NotSpecified,
                                  Impl.Resources.Strings.CloudImpl_VAppServiceImpl_ModifyVApp_NoAccess,
                                  VimException.VimExceptionSeverity.Error, null, error, null, Client.ConnectionId);
         }

         // Any other error returns false from the callback.
         return false;
      }

      private TaskInterop DiscardSuspendedStateAsync(VApp vApp)
      {
         // The request goes through the vApp's view object and the returned task is looked up by
         // id.
         Task task = vApp.DiscardSuspendedState_Task();
         return Client.TaskService.GetTaskById(task.Id);
      }

      /// <summary>
      /// Create a new CIVM for the specified vApp
      /// </summary>
      public TaskInterop NewCIVM(string name, string computerName, CIVAppInterop vApp, CIVMTemplateInterop vmTemplate)
      {
         // Create CIVM from template
         // From the spec:
         // href
         //   Contains the URI to the catalog item that represents the virtual machine to instantiate.
         //   You can instantiate templates of virtual machines that are registered with a VDC. If you specify this element,
         //     the ovf:name attribute is ignored.
         // name
         //   Virtual machine name.
         //   This element is optional. If you do not specify it, the virtual machine name is the same as the catalog item name.
         // vAppScopedLocalId: The value of the ovf:vAppScopedLocalId attribute of the vApp child element.
         // ovf:name Contains the name of the virtual machine to instantiate.
         //   If you specify the Href attribute, this attribute is ignored.
         //   If you specify the Name attribute, it overrides this attribute.
         //   The Org Web service does not validate this attribute.
         // ovf:ovfLocation (Not implemented in Org Web service)
         // ovf:ovfType (Not implemented in Org Web service)

         string newVMName = string.IsNullOrEmpty(name) ? vmTemplate.Name : name;

         // The new VM is composed from a single source item whose href points at the VM template;
         // a null or empty name falls back to the template's name.
         SourcedCompositionItemParam vmParamsItem = new SourcedCompositionItemParam();
         vmParamsItem.Source = new Reference();
         vmParamsItem.Source.Href = vmTemplate.Href;
         // setting .Name is optionals. Not setting it will use the original name
         vmParamsItem.Source.Name = newVMName;
         vmParamsItem.InstantiationParams = new InstantiationParams();

         // Map the original source network to Any network (The VMs from vApp template do not have direct relation to a vApp network)
         VAppTemplate vAppTemplateView = new VAppTemplate(vmTemplate.Href, Client.ConnectivityService.ViewClient);
         // The template view is refreshed so its network connection and guest customization
         // sections can be copied into the request.
         vAppTemplateView.UpdateViewData();

         List<OvfEnvelopeSection> sections = new List<OvfEnvelopeSection>();

         // The template's network connection section is always sent with the request, and its
         // connections drive the assignments below.
         NetworkConnectionSection networkConnectionSection = (NetworkConnectionSection)Array.Find(vAppTemplateView.Section,
                                                          section => section is NetworkConnectionSection);
         sections.Add(networkConnectionSection);
         if (networkConnectionSection.NetworkConnection != null)
         {
            List<NetworkAssignment> networAssignments = new List<NetworkAssignment>();
            foreach (NetworkConnection networkConnection in networkConnectionSection.NetworkConnection)
            {
               NetworkAssignment networkAssignment = new NetworkAssignment();
               networkAssignment.InnerNetwork = networkConnection.Network;
               // Each of the template's networks is assigned to "none", so the new VM is not
               // connected to any vApp network.
               networkAssignment.ContainerNetwork = "none"; // Not attached to vApp network

               networAssignments.Add(networkAssignment);
            }
            vmParamsItem.NetworkAssignment = networAssignments.ToArray();
         }

         // The guest customization section is copied from the template only when a computer name
         // is given, with the name overwritten.
         if (!string.IsNullOrEmpty(computerName))
         {
            GuestCustomizationSection guestCustomization =
               (GuestCustomizationSection) Array.Find(vAppTemplateView.Section,
                                                      section => section is GuestCustomizationSection);
            guestCustomization.ComputerName = computerName;
            sections.Add(guestCustomization);
         }

         vmParamsItem.InstantiationParams.Section = sections.ToArray();

         VApp vAppView = new VApp(vApp.Href, Client.ConnectivityService.ViewClient);

         // Only the source items argument is set, so the recompose request adds this one VM and
         // sends nothing else.
         Task composeVAppTask = vAppView.RecomposeVApp_Task(
                                    null,
                                    null,
                                    null,
                                    null,
                                    new SourcedCompositionItemParam[] { vmParamsItem },
                                    null, // InstantiationParams
                                    null,
                                    null,
                                    null,
                                    null,
                                    null);

         // The client-side task pairs the recompose server task with a delegate that looks the new
         // VM up, and the delegate's return value becomes the task result.
         TaskInterop taskInterop = ClientSideTaskImpl.Run(
               string.Format(Impl.Resources.Strings.CloudImpl_VAppServiceImpl_NewCIVM, newVMName, vApp.Name),
               Client.TaskService.GetTaskById(composeVAppTask.Id), null,
               (@null, @null2) =>
                  {
                     IEnumerable<CIVMInterop> vms = null;
                     try
                     {
                        List<CIVAppInterop> vApps = new List<CIVAppInterop>();
                        vApps.Add(vApp);

                        // The VM is looked up by name within the target vApp only; several VMs
                        // with that name would all be returned.
                        vms = Client.VMService.GetCloudVM(null, new[] { newVMName }, null, null, null, null, vApps);
                     }
                     catch (VimException.VimException ex)
                     {
                        // A VimException during the lookup is passed to the error service, and the
                        // task result is then null.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                     }

                     CIVMInterop taskResult = null;
                     if (vms != null)
                     {
                        // The first VM returned is used as the result.
                        taskResult = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.First(vms);
                     }

                     return taskResult;
                  });

         return taskInterop;
      }

      /// <summary>
      /// Getter for sys-admin queries over admin records; it checks each record against the stored
      /// filters and builds vApps, sharing one organization cache across all records of a single
      /// query.
      /// </summary>
      private class VAppGetterForSysAdmin : BaseCIGetter<CIVAppInterop, QueryResultAdminVAppRecord, VApp>
      {
         private readonly string[] _idFilter;
         private readonly string[] _nameFilter;
         private readonly OrgInterop[] _organization;
         private readonly OrgVdcInterop[] _orgVdc;
         private readonly OrgNetworkBaseInterop[] _orgNetwork;
         private readonly CIUserInterop[] _owner;
         private readonly CIVAppStatus[] _status;
         /// <summary>
         /// Filled through CreateOrganization as records are converted, so vApps from the same
         /// organization reuse one OrgInterop.
         /// </summary>
         private readonly Dictionary<string, OrgInterop> _orgCache;

         public VAppGetterForSysAdmin(string[] idFilter, string[] nameFilter, OrgInterop[] organization,
                                      OrgVdcInterop[] orgVdc, OrgNetworkBaseInterop[] orgNetwork,
                                      CIUserInterop[] owner, CIVAppStatus[] status,
                                      RetrievalStrategy<QueryResultAdminVAppRecord, VApp> retrievalStrategy,
                                      CIClientImpl client)
            : base(retrievalStrategy, client)
         {
            _idFilter = idFilter;
            _owner = owner;
            _status = status;
            _organization = organization;
            _nameFilter = nameFilter;
            _orgVdc = orgVdc;
            _orgNetwork = orgNetwork;
            _orgCache = new Dictionary<string, OrgInterop>();
         }

         /// <summary>
         /// Records whose view object was not fetched become link-only vApps; fetched ones get the
         /// full set of fields.
         /// </summary>
         protected override CIVAppInterop ConstructResult(CIObjectData<QueryResultAdminVAppRecord, VApp> data)
         {
            if (data.ViewObject == null)
            {
               return CreateVApp(data.Record, data.ViewLink, _orgCache, Client);
            }

            return CreateVApp(data.Record, data.ViewObject, _orgCache, Client);
         }

         /// <summary>
         /// Status is read from the view object, so it counts as Unknown whenever the strategy did
         /// not fetch one.
         /// </summary>
         protected override bool CheckClientSideFilter(CIObjectData<QueryResultAdminVAppRecord, VApp> data)
         {
            CIVAppStatus status = CIVAppStatus.Unknown;
            if (data.ViewObject != null)
            {
               status = (CIVAppStatus)(data.ViewObject.Status ?? (int)CIVAppStatus.Unknown);
            }

            // Record filters run first; the network check then limits the filter networks to the
            // record's own organization.
            return PerformClientSideFiltering(data.Record.Name, data.Record.Org, data.Record.Vdc, data.Record.OwnerName,
                                              status, _nameFilter, _organization, _orgVdc, _owner, _status) &&
                   OrgNetworkPredicateForSysAdmin(data.ViewObject, data.Record.Org, _orgNetwork);
         }
      }

      /// <summary>
      /// Getter for org-user queries; every record is treated as belonging to the connected
      /// organization.
      /// </summary>
      private class VAppGetterForOrgUser : BaseCIGetter<CIVAppInterop, QueryResultVAppRecord, VApp>
      {
         private readonly string[] _idFilter;
         private readonly string[] _nameFilter;
         private readonly OrgInterop[] _organization;
         private readonly OrgVdcInterop[] _orgVdc;
         private readonly OrgNetworkBaseInterop[] _orgNetwork;
         /// <summary>
         /// Read once when the getter is created and used for every record, both as the parent
         /// organization in filtering and as the parent of built vApps.
         /// </summary>
         private readonly Org _parentOrganization;
         private readonly CIUserInterop[] _owner;
         private readonly CIVAppStatus[] _status;

         public VAppGetterForOrgUser(string[] idFilter, string[] nameFilter, OrgInterop[] organization,
                                     OrgVdcInterop[] orgVdc, OrgNetworkBaseInterop[] orgNetwork,
                                     CIUserInterop[] owner, CIVAppStatus[] status,
                                     RetrievalStrategy<QueryResultVAppRecord, VApp> retrievalStrategy,
                                     CIClientImpl client)
            : base(retrievalStrategy, client)
         {
            _idFilter = idFilter;
            _owner = owner;
            _status = status;
            _organization = organization;
            _nameFilter = nameFilter;
            _orgVdc = orgVdc;
            _orgNetwork = orgNetwork;
            _parentOrganization = client.OrganizationService.GetConnectedOrganization();
         }

         /// <summary>
         /// Status from the view object, Unknown when none was fetched, as in the sys-admin getter.
         /// </summary>
         protected override bool CheckClientSideFilter(CIObjectData<QueryResultVAppRecord, VApp> data)
         {
            CIVAppStatus status = CIVAppStatus.Unknown;
            if (data.ViewObject != null)
            {
               status = (CIVAppStatus)(data.ViewObject.Status ?? (int)CIVAppStatus.Unknown);
            }

            // A null connected organization passes a null parent id to the filters; the network
            // check compares names without any organization restriction.
            return PerformClientSideFiltering(data.Record.Name,
                                              _parentOrganization != null ? _parentOrganization.Id : null,
                                              data.Record.Vdc, data.Record.OwnerName, status, _nameFilter,
                                              _organization, _orgVdc, _owner, _status) &&
                   OrgNetworkPredicate(data.ViewObject, _orgNetwork);
         }

         /// <summary>
         /// Link-only or full vApp depending on whether the view object was fetched, with the
         /// connected organization as parent in both cases.
         /// </summary>
         protected override CIVAppInterop ConstructResult(CIObjectData<QueryResultVAppRecord, VApp> data)
         {
            if (data.ViewObject == null)
            {
               return CreateVApp(data.Record, data.ViewLink, _parentOrganization, Client);
            }

            return CreateVApp(data.Record, data.ViewObject, _parentOrganization, Client);
         }
      }

   }   
}
