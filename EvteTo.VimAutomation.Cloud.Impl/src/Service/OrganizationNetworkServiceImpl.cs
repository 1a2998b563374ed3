/*
 * Looks up, creates, updates and deletes organization networks for a cloud client connection. A
 * lookup picks one search strategy from the filters given and sends one or more query-service
 * requests. It uses admin records for a system administrator and org-user records otherwise,
 * applies the filters again on each record, and turns each record that passes into an
 * OrgNetworkImpl. The create and update calls build or edit an OrgNetwork view, submit it, and
 * return a client-side task whose result is the network read back by id. Delete returns the server
 * task itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;

using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Views;

using EvteTo.VimAutomation.Sdk.Types.V1;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Task;

using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Util10;

using Strings = EvteTo.VimAutomation.Cloud.Impl.Resources.Strings;
using CIEntityNotFoundException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIEntityNotFoundException;
using ClientSideTaskImpl = EvteTo.VimAutomation.Cloud.Util10.ClientSideTaskImpl;
using CloudCommonUtil = EvteTo.VimAutomation.Cloud.Util10.CommonUtil;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using OrgNetwork = EvteTo.VimAutomation.Cloud.Views.OrgNetwork;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;
using AdminOrg = EvteTo.VimAutomation.Cloud.Views.AdminOrg;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// IsSysAdmin chooses between the two record types: QueryResultAdminOrgNetworkRecord for system
   /// administrators and QueryResultOrgNetworkRecord for everyone else. That is why most search
   /// steps exist twice. The class holds no mutable state of its own, and every call reaches the
   /// server through Client.
   /// </summary>
   internal class OrganizationNetworkServiceImpl : BaseServiceImpl, OrganizationNetworkService
   {
      #region Constants
      /// <summary>
      /// Has two uses: it is the query field in server filters such as "networkPool==np-1", and it
      /// is the parameter name reported when a network pool argument is null.
      /// </summary>
      private const string NetworkPoolFieldName = "networkPool";

      /// <summary>
      /// The name of the network attribute used to store the name of the external network to which the 
      /// Org Network is connected.
      /// </summary>
      private const string LinkNetworkNameAttrName = "linkNetworkName";

      /// <summary>
      /// Also has two uses: it is the query field in "org==&lt;org id&gt;" filters and the
      /// parameter name in ArgumentNullException for a null org.
      /// </summary>
      internal const string OrgFieldName = "org";

      /// <summary>
      /// The two network MIME types serve only to choose the entity link whose Href becomes the
      /// network's Href. OrgNetworkMimeType is the type given to every OrgNetworkImpl built from a
      /// query record.
      /// </summary>
      private const string AdminNetworkMimeType = "application/vnd.evteto.admin.network+xml";
      private const string NetworkMimeType = "application/vnd.evteto.vcloud.network+xml";
      private const string OrgNetworkMimeType = "application/vnd.evteto.vcloud.orgNetwork+xml";
      #endregion

      #region Ctor
      public OrganizationNetworkServiceImpl(CIClientImpl client)
         : base(client)
      {
      }
      #endregion

      #region GetCloudOrganizationNetwork

      /// <inheritdoc />
      public IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork(string[] id)
      {
         // An id lookup goes to the (id, name) overload with an empty name array, so no name
         // pattern narrows it. Create and update use this same method to read the network back
         // after the server task.
         return GetCloudOrganizationNetwork(id, new string[0]);
      }

      /// <inheritdoc />
      public IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork(
         string[] name,
         OrgInterop[] orgs,
         ExternalNetworkInterop[] externalNetworks,
         CIVMInterop[] vms,
         NetworkPoolInterop[] networkPool)
      {
         IEnumerable<OrgNetworkInterop> result;

         // The first non-empty filter picks the strategy, checked in this order: VMs, network
         // pools, organizations, external networks, then names alone. The filters later in that
         // order are still applied to each record by the chosen strategy. For example, a pool
         // search also drops records outside the given orgs or external networks.
         if (!CommonUtil.IsEmpty(vms))
         {
            result = GetCloudOrganizationNetworkByVM(name, orgs, externalNetworks, networkPool, vms);
         }
         else if (!CommonUtil.IsEmpty(networkPool))
         {
            result = GetCloudOrganizationNetwork(name, orgs, externalNetworks, networkPool);
         }
         else if (!CommonUtil.IsEmpty(orgs))
         {
            result = GetCloudOrganizationNetwork(name, orgs, externalNetworks);
         }
         else if (!CommonUtil.IsEmpty(externalNetworks))
         {
            result = GetCloudOrganizationNetwork(name, (IEnumerable<ExternalNetworkInterop>)externalNetworks);
         }
         else
         {
            // With no object filter the search runs by name patterns. When name is empty, it asks
            // for every org network the user can see.
            result = GetCloudOrganizationNetwork(id: null, name: name);
         }

         return result;
      }

      /// <summary>
      /// Because this is an iterator, no VM is inspected and no query is sent until the caller
      /// enumerates the result. Any error from the casts or queries also surfaces only then.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkByVM(
         string[] nameFilter,
         OrgInterop[] orgs,
         ExternalNetworkInterop[] externalNetworks,
         NetworkPoolInterop[] networkPool,
         CIVM[] vmList)
      {
         // Names are grouped per org id because a network name is only unique within one
         // organization. Duplicate names are skipped, so a network connected to several of the listed
         // VMs is queried and returned only once.
         var networkNamesByOrgId = new Dictionary<string, List<string>>();

         foreach (CIVM vm in vmList)
         {
            // The Vm view comes from the VM's ExtensionData. Both casts throw InvalidCastException
            // if the object is not a CIExtensionData or its data is not a Vm.
            var vmView = (Vm)((CIExtensionData)vm).ExtensionData;
            if (vmView.Section == null)
            {
               // A VM with no sections adds nothing. If no listed VM has a network connection, the
               // dictionary stays empty and the result is empty.
               continue;
            }

            foreach (OvfEnvelopeSection section in vmView.Section)
            {
               // Only NetworkConnectionSection entries carry connections, so every other OVF
               // section is skipped.
               var connectionSection = section as NetworkConnectionSection;
               if (connectionSection == null || connectionSection.NetworkConnection == null)
               {
                  continue;
               }

               foreach (NetworkConnection connection in connectionSection.NetworkConnection)
               {
                  List<string> networkNames;
                  if (!networkNamesByOrgId.TryGetValue(vm.Org.Id, out networkNames))
                  {
                     networkNames = new List<string>();
                     networkNamesByOrgId.Add(vm.Org.Id, networkNames);
                  }

                  // List.Contains uses the default string comparison, which is ordinal and
                  // case-sensitive. Names that differ only in case are therefore kept, and each is
                  // queried on its own.
                  if (!networkNames.Contains(connection.Network))
                  {
                     networkNames.Add(connection.Network);
                  }
               }
            }
         }

         foreach (var pair in networkNamesByOrgId)
         {
            string orgId = pair.Key;

            foreach (string networkName in pair.Value)
            {
               // The caller's name patterns are checked here, before any query, so no request is
               // sent for a connected network that those patterns exclude.
               if (!FilterUtil.CheckNameFilter(networkName, nameFilter))
               {
                  continue;
               }

               // The ';' joins two conditions that must both hold, and ExpandQueryServiceChars
               // escapes special characters in the name. For org id "o1" and network "web", the
               // filter becomes "org==o1;name==web".
               string queryFilter = string.Format("{0}=={1};{2}=={3}",
                  OrgFieldName, orgId, "name", FilterUtil.ExpandQueryServiceChars(networkName));

               IEnumerable<OrgNetworkInterop> networks;
               // The server filter covers only org and name. The predicate therefore checks the
               // exact, unescaped name again, then applies the org, external network and network
               // pool filters to each record on the client.
               if (IsSysAdmin)
               {
                  networks = GetCloudOrganizationNetworkForSysAdmin(queryFilter, null, null,
                     (QueryResultAdminOrgNetworkRecord record) =>
                        record.Name == networkName &&
                        OrganizationFilter(record, orgs) &&
                        ExternalNetworkFilter(record, externalNetworks) &&
                        FilterUtil.FilterContainsEntry(record.NetworkPool, networkPool));
               }
               else
               {
                  networks = GetCloudOrganizationNetworkForOrgUser(queryFilter, null, null,
                     (QueryResultOrgNetworkRecord record) =>
                        record.Name == networkName &&
                        OrganizationFilter(record, orgs) &&
                        ExternalNetworkFilter(record, externalNetworks) &&
                        FilterUtil.FilterContainsEntry(record.NetworkPool, networkPool));
               }

               foreach (var network in networks)
               {
                  yield return network;
               }
            }
         }
      }

      /// <summary>
      /// Routes the pool-based search to the admin or org-user variant. No id filter exists on this
      /// path, so null is passed.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork(
         string[] nameFilter,
         OrgInterop[] organizations,
         ExternalNetworkInterop[] externalNetworks,
         NetworkPoolInterop[] networkPools)
      {
         if (IsSysAdmin)
         {
            return GetCloudOrganizationNetworkForSysAdmin(null, nameFilter, organizations, externalNetworks, networkPools);
         }

         return GetCloudOrganizationNetworkForOrgUser(null, nameFilter, organizations, externalNetworks, networkPools);
      }

      /// <summary>
      /// Sends one query per network pool. The format places argument 1 (the field name) first, so
      /// pool id "np-1" yields "networkPool==np-1". Results come out grouped by pool, in the order
      /// the pools are given. An empty pool array yields nothing.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForOrgUser(
         string[] idFilter,
         string[] nameFilter,
         OrgInterop[] organizations,
         ExternalNetworkInterop[] externalNetworks,
         NetworkPoolInterop[] networkPools)
      {
         foreach (var networkPool in networkPools)
         {
            var networks = GetCloudOrganizationNetworkForOrgUser(
               string.Format("{1}=={0}", networkPool.Id, NetworkPoolFieldName),
               nameFilter,
               idFilter,
               (QueryResultOrgNetworkRecord record) =>
                  ExternalNetworkFilter(record, externalNetworks) && OrganizationFilter(record, organizations));

            foreach (var network in networks)
            {
               yield return network;
            }
         }
      }

      /// <summary>
      /// Admin-record twin of the method above. It uses the same per-pool server filter and the
      /// same external network and organization checks on each record.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForSysAdmin(
         string[] idFilter,
         string[] nameFilter,
         OrgInterop[] organizations,
         ExternalNetworkInterop[] externalNetworks,
         NetworkPoolInterop[] networkPools)
      {
         foreach (var networkPool in networkPools)
         {
            var networks = GetCloudOrganizationNetworkForSysAdmin(
               string.Format("{1}=={0}", networkPool.Id, NetworkPoolFieldName),
               nameFilter,
               idFilter,
               (QueryResultAdminOrgNetworkRecord record) =>
                  ExternalNetworkFilter(record, externalNetworks) && OrganizationFilter(record, organizations));

            foreach (var network in networks)
            {
               yield return network;
            }
         }
      }

      /// <summary>
      /// A search by names and ids with no server-side filter. The core method then fetches by ids
      /// first, or by names if no ids are given, and applies both lists to every record.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork(string[] id, string[] name)
      {
         if (IsSysAdmin)
         {
            // The casts on null select the core overload (string filter, names, ids, predicate)
            // over the four-argument overload that takes org and external network arrays. Note
            // that name goes second and id third.
            return GetCloudOrganizationNetworkForSysAdmin(
               (string)null, name, id, (Predicate<QueryResultAdminOrgNetworkRecord>)null);
         }

         return GetCloudOrganizationNetworkForOrgUser(
            (string)null, name, id, (Predicate<QueryResultOrgNetworkRecord>)null);
      }

      /// <summary>
      /// Routes the search that has only external networks and names to the admin or org-user
      /// variant.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork(
         string[] nameFilter,
         IEnumerable<ExternalNetworkInterop> externalNetworks)
      {
         if (IsSysAdmin)
         {
            return GetCloudOrganizationNetworkForSysAdmin(null, nameFilter, externalNetworks);
         }

         return GetCloudOrganizationNetworkForOrgUser(null, nameFilter, externalNetworks);
      }

      /// <summary>
      /// Sends one query per external network, filtered as "linkNetworkName==&lt;escaped name&gt;";
      /// for example, "ext-1" gives "linkNetworkName==ext-1". The predicate then compares the
      /// record's linkNetworkName attribute with the unescaped name exactly, so only networks
      /// linked to that external network pass.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForSysAdmin(
         string[] idFilter,
         string[] nameFilter,
         IEnumerable<ExternalNetworkInterop> externalNetworks)
      {
         foreach (var externalNetwork in externalNetworks)
         {
            string extNetworkName = externalNetwork.Name;

            var networks = GetCloudOrganizationNetworkForSysAdmin(
               string.Format("{1}=={0}", FilterUtil.ExpandQueryServiceChars(extNetworkName), LinkNetworkNameAttrName),
               nameFilter,
               idFilter,
               (QueryResultAdminOrgNetworkRecord record) =>
                  QueryServiceImpl.GetRecordAttribute(record, LinkNetworkNameAttrName) == extNetworkName);

            foreach (var network in networks)
            {
               yield return network;
            }
         }
      }

      /// <summary>
      /// Org-user twin of the method above, with the same server filter and exact-name predicate.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForOrgUser(
         string[] idFilter,
         string[] nameFilter,
         IEnumerable<ExternalNetworkInterop> externalNetworks)
      {
         foreach (var externalNetwork in externalNetworks)
         {
            string extNetworkName = externalNetwork.Name;

            var networks = GetCloudOrganizationNetworkForOrgUser(
               string.Format("{1}=={0}", FilterUtil.ExpandQueryServiceChars(extNetworkName), LinkNetworkNameAttrName),
               nameFilter,
               idFilter,
               (QueryResultOrgNetworkRecord record) =>
                  QueryServiceImpl.GetRecordAttribute(record, LinkNetworkNameAttrName) == extNetworkName);

            foreach (var network in networks)
            {
               yield return network;
            }
         }
      }

      /// <summary>
      /// Routes the organization search. Names and external networks travel with it; pools are
      /// empty on this path.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork(
         string[] name,
         OrgInterop[] orgs,
         ExternalNetworkInterop[] externalNetworks)
      {
         if (IsSysAdmin)
         {
            return GetCloudOrganizationNetworkForSysAdmin(null, name, orgs, externalNetworks);
         }

         return GetCloudOrganizationNetworkForOrgUser(null, name, orgs, externalNetworks);
      }

      /// <summary>
      /// Sends one "org==&lt;org id&gt;" query per organization and checks external networks on
      /// each record. Names and ids are still applied by the core loop.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForOrgUser(
         string[] idFilter,
         string[] nameFilter,
         OrgInterop[] orgs,
         ExternalNetworkInterop[] externalNetworks)
      {
         foreach (var org in orgs)
         {
            var networks = GetCloudOrganizationNetworkForOrgUser(
               string.Format("{1}=={0}", org.Id, OrgFieldName),
               nameFilter,
               idFilter,
               (QueryResultOrgNetworkRecord record) => ExternalNetworkFilter(record, externalNetworks));

            foreach (var network in networks)
            {
               yield return network;
            }
         }
      }

      /// <summary>
      /// Admin-record twin of the per-organization search above.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForSysAdmin(
         string[] idFilter,
         string[] nameFilter,
         OrgInterop[] orgs,
         ExternalNetworkInterop[] externalNetworks)
      {
         foreach (var org in orgs)
         {
            var networks = GetCloudOrganizationNetworkForSysAdmin(
               string.Format("{1}=={0}", org.Id, OrgFieldName),
               nameFilter,
               idFilter,
               (QueryResultAdminOrgNetworkRecord record) => ExternalNetworkFilter(record, externalNetworks));

            foreach (var network in networks)
            {
               yield return network;
            }
         }
      }

      /// <summary>
      /// When the organizations array counts as empty, every record passes. Otherwise record.Org
      /// must equal the Id of at least one given org.
      /// </summary>
      private bool OrganizationFilter(QueryResultAdminOrgNetworkRecord record, OrgInterop[] organizations)
      {
         if (!CommonUtil.IsEmpty(organizations) &&
             !Array.Exists(organizations, org => org.Id == record.Org))
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// The same rule for the org-user record type, which is a separate class and so needs its own
      /// overload.
      /// </summary>
      private bool OrganizationFilter(QueryResultOrgNetworkRecord record, OrgInterop[] organizations)
      {
         if (!CommonUtil.IsEmpty(organizations) &&
             !Array.Exists(organizations, org => org.Id == record.Org))
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Takes the base record type so both record kinds can share it. With no external networks
      /// every record passes. Otherwise a record linked to "ext-A" passes only if some given
      /// external network is named exactly "ext-A".
      /// </summary>
      private bool ExternalNetworkFilter(QueryResultRecord record, ExternalNetworkInterop[] externalNetworks)
      {
         if (!CommonUtil.IsEmpty(externalNetworks))
         {
            string linkNetworkName = QueryServiceImpl.GetRecordAttribute(record, LinkNetworkNameAttrName);

            if (!Array.Exists(externalNetworks, extNet => extNet.Name == linkNetworkName))
            {
               return false;
            }
         }

         return true;
      }

      /// <summary>
      /// The core org-user search. The first match picks the record source: the server filter, then
      /// views fetched by id, then a wildcard name query, and otherwise all records. Each record
      /// must then pass the name patterns, the id list and the criteria predicate, whichever are
      /// given.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForOrgUser(
         string serverSideQueryFilter,
         string[] nameFilter,
         string[] idFilter,
         Predicate<QueryResultOrgNetworkRecord> criteria)
      {
         IEnumerable<QueryResultOrgNetworkRecord> records;

         if (!string.IsNullOrEmpty(serverSideQueryFilter))
         {
            records = Client.QueryService.GetIdRecords<QueryResultOrgNetworkRecord>(serverSideQueryFilter);
         }
         else if (!CommonUtil.IsEmpty(idFilter))
         {
            records = GetCloudNetworkPoolById(idFilter);
         }
         else if (!CommonUtil.IsEmpty(nameFilter))
         {
            records = Client.QueryService.GetIdRecordsByWildcardNames<QueryResultOrgNetworkRecord>(nameFilter);
         }
         else
         {
            // A null filter asks the query service for every org network record visible to this
            // user.
            records = Client.QueryService.GetIdRecords<QueryResultOrgNetworkRecord>((string)null);
         }

         foreach (var record in records)
         {
            // This name check also runs when the records came from a server filter on org, pool or
            // external network. That is how name patterns narrow those searches.
            if (!CommonUtil.IsEmpty(nameFilter) && !PsCommonUtil.MatchAny(nameFilter, record.Name))
            {
               continue;
            }

            string netId = record.Id;
            // The record id is copied into a local before the lambda captures it. Records whose id
            // is not in a non-empty id list are skipped, even when a server filter chose the
            // records.
            if (!CommonUtil.IsEmpty(idFilter) && !Array.Exists(idFilter, id => netId == id))
            {
               continue;
            }

            if (criteria != null && !criteria(record))
            {
               continue;
            }

            // When building one network fails, including a malformed linkType or isLinked
            // attribute, the error is converted to a CIException (unless it already is one) and
            // passed to the error service. The loop then continues with the next record.
            OrgNetworkInterop result;
            try
            {
               result = CreateOrganizationNetwork(record);
            }
            catch (Exception ex)
            {
               var error = ex as CIException ??
                  ExceptionUtil.ConvertException(
                     ex,
                     "CloudImpl_OrganizationNetworkkServiceImpl_GetCloudOrganizationNetwork",
                     Client.ConnectionId);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
               continue;
            }

            // A null result means the entity could not be read, so the record is dropped without
            // an error.
            if (result != null)
            {
               yield return result;
            }
         }
      }

      /// <summary>
      /// The core admin search. It matches the org-user version step for step but uses admin
      /// records, the admin id lookup, and its own error id.
      /// </summary>
      private IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetworkForSysAdmin(
         string serverSideQueryFilter,
         string[] nameFilter,
         string[] idFilter,
         Predicate<QueryResultAdminOrgNetworkRecord> criteria)
      {
         IEnumerable<QueryResultAdminOrgNetworkRecord> records;

         if (!string.IsNullOrEmpty(serverSideQueryFilter))
         {
            records = Client.QueryService.GetIdRecords<QueryResultAdminOrgNetworkRecord>(serverSideQueryFilter);
         }
         else if (!CommonUtil.IsEmpty(idFilter))
         {
            records = GetCloudNetworkPoolForSysAdminById(idFilter);
         }
         else if (!CommonUtil.IsEmpty(nameFilter))
         {
            records = Client.QueryService.GetIdRecordsByWildcardNames<QueryResultAdminOrgNetworkRecord>(nameFilter);
         }
         else
         {
            records = Client.QueryService.GetIdRecords<QueryResultAdminOrgNetworkRecord>((string)null);
         }

         foreach (var record in records)
         {
            if (!CommonUtil.IsEmpty(nameFilter) && !PsCommonUtil.MatchAny(nameFilter, record.Name))
            {
               continue;
            }

            string netId = record.Id;
            if (!CommonUtil.IsEmpty(idFilter) && !Array.Exists(idFilter, id => netId == id))
            {
               continue;
            }

            if (criteria != null && !criteria(record))
            {
               continue;
            }

            OrgNetworkInterop result;
            try
            {
               result = CreateOrganizationNetwork(record);
            }
            catch (Exception ex)
            {
               var error = ex as CIException ??
                  ExceptionUtil.ConvertException(
                     ex,
                     "CloudImpl_OrganizationNetworkServiceImpl_GetCloudOrganizationNetwork",
                     Client.ConnectionId);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
               continue;
            }

            if (result != null)
            {
               yield return result;
            }
         }
      }

      /// <summary>
      /// Admin view level is requested only when the connection is not API 1.5; on 1.5 the level is
      /// left null. Each view is then turned into an admin query record from its id and name, so id
      /// lookups go through the same filtering loop as queries.
      /// </summary>
      private IEnumerable<QueryResultAdminOrgNetworkRecord> GetCloudNetworkPoolForSysAdminById(string[] ids)
      {
         CIViewLevel? viewLevel = null;
         if (!Client.ConnectivityService.IsApiVersion(1, 5, null))
         {
            viewLevel = CIViewLevel.Admin;
         }

         var views = Client.ViewService.GetCiView(ids, viewLevel, true);
         foreach (SchemaConvertable view in views)
         {
            var network = (Network)view;
            yield return Client.QueryService.GetIdRecordByView<QueryResultAdminOrgNetworkRecord>(network.Id, network.Name);
         }
      }

      /// <summary>
      /// Org-user counterpart of the id lookup. It uses the default view level and yields org-user
      /// records built from each view's id and name.
      /// </summary>
      private IEnumerable<QueryResultOrgNetworkRecord> GetCloudNetworkPoolById(string[] ids)
      {
         var views = Client.ViewService.GetCiView(ids, default(CIViewLevel), true);
         foreach (SchemaConvertable view in views)
         {
            var network = (Network)view;
            yield return Client.QueryService.GetIdRecordByView<QueryResultOrgNetworkRecord>(network.Id, network.Name);
         }
      }

      /// <summary>
      /// Returns null when no entity is obtained. Throws CIEntityNotFoundException when the entity
      /// has neither an admin network link nor a plain network link. The caller handles both
      /// outcomes.
      /// </summary>
      private OrgNetworkInterop CreateOrganizationNetwork(QueryResultOrgNetworkRecord record)
      {
         Entity entity = null;
         try
         {
            entity = Client.QueryService.GetEntityById(record.Id);
         }
         catch (CIException ex)
         {
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         // The entity is still null here if GetEntityById returned null, or if it threw a
         // CIException and SkipAccessViolationException returned without rethrowing.
         if (entity == null)
         {
            return null;
         }

         // The admin network link is preferred, and the plain network link is the fallback. The
         // chosen link supplies the Href stored on the result.
         Link link = LinkUtil.GetLinkByType((Link[])entity.Link, AdminNetworkMimeType);
         if (link == null)
         {
            link = LinkUtil.GetLinkByType((Link[])entity.Link, NetworkMimeType);
            if (link == null)
            {
               throw new CIEntityNotFoundException(record.Id);
            }
         }

         // TryParse leaves an address null when the record's text is missing or not a valid IP
         // address, so gateway and DNS may be null on the result without causing an error.
         IPAddress gateway;
         IPAddress.TryParse(record.Gateway, out gateway);
         IPAddress dns1;
         IPAddress.TryParse(record.Dns1, out dns1);
         IPAddress dns2;
         IPAddress.TryParse(record.Dns2, out dns2);

         OrgNetworkType networkType = GetNetworkType(record);
         // The org is resolved from record.Org with the connection's current Org as the second
         // argument. The admin variant passes record.OrgName in that position instead.
         OrgImpl org = Client.OrganizationService.GetOrganization(record.Org, Client.ConnectivityService.Org);

         // An external network object is created only when the record names a linked network, and
         // it is looked up by exact name.
         string linkNetworkName = QueryServiceImpl.GetRecordAttribute(record, LinkNetworkNameAttrName);
         ExternalNetworkImpl externalNetwork = null;
         if (!string.IsNullOrEmpty(linkNetworkName))
         {
            externalNetwork = Client.ExternalNetworkService.CreateExternalNetworkByExactName(linkNetworkName);
         }

         // A network pool object is created only when the record carries a pool id; otherwise the
         // result has no pool.
         NetworkPoolImpl networkPool = null;
         if (!string.IsNullOrEmpty(record.NetworkPool))
         {
            networkPool = new NetworkPoolImpl(record.NetworkPool, record.NetworkPoolName, Client);
         }

         return new OrgNetworkImpl(record.Id, record.Name, link.Href, OrgNetworkMimeType,
            gateway, dns1, dns2, record.Netmask, org, externalNetwork, networkPool, networkType, Client);
      }

      /// <summary>
      /// Reads the "linkType" and "isLinked" extra attributes, matching names case-sensitively. A
      /// missing attribute keeps its default of -1 or false. For example, "1" and "true" map as (1,
      /// true) through EnumConvertionUtil.
      /// </summary>
      private OrgNetworkType GetNetworkType(QueryResultRecord record)
      {
         bool isLinked = false;
         int linkType = -1;

         foreach (XmlAttribute attribute in record.AnyAttr)
         {
            switch (attribute.Name)
            {
               case "linkType":
                  // int.Parse and bool.Parse throw FormatException on malformed text. The search
                  // loops catch this, report it and skip the record.
                  linkType = int.Parse(attribute.Value);
                  break;
               case "isLinked":
                  isLinked = bool.Parse(attribute.Value);
                  break;
            }
         }

         return EnumConvertionUtil.GetOrganizationNetworkType(linkType, isLinked);
      }

      /// <summary>
      /// Admin-record builder. It follows the same steps as the org-user version, but picks the
      /// link through GetAdminOrgNetworkLink and resolves the org from the record's own id and
      /// name.
      /// </summary>
      private OrgNetworkInterop CreateOrganizationNetwork(QueryResultAdminOrgNetworkRecord record)
      {
         Entity entity = null;
         try
         {
            entity = Client.QueryService.GetEntityById(record.Id);
         }
         catch (CIException ex)
         {
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         if (entity == null)
         {
            return null;
         }

         Link link = GetAdminOrgNetworkLink(entity.Link);
         if (link == null)
         {
            throw new CIEntityNotFoundException(record.Id);
         }

         IPAddress gateway;
         IPAddress.TryParse(record.Gateway, out gateway);
         IPAddress dns1;
         IPAddress.TryParse(record.Dns1, out dns1);
         IPAddress dns2;
         IPAddress.TryParse(record.Dns2, out dns2);

         OrgNetworkType networkType = GetNetworkType(record);
         // Unlike the org-user variant, the org name comes from the admin record itself.
         OrgImpl org = Client.OrganizationService.GetOrganization(record.Org, record.OrgName);

         string linkNetworkName = QueryServiceImpl.GetRecordAttribute(record, LinkNetworkNameAttrName);
         ExternalNetworkImpl externalNetwork = null;
         if (!string.IsNullOrEmpty(linkNetworkName))
         {
            externalNetwork = Client.ExternalNetworkService.CreateExternalNetworkByExactName(linkNetworkName);
         }

         NetworkPoolImpl networkPool = null;
         if (!string.IsNullOrEmpty(record.NetworkPool))
         {
            networkPool = new NetworkPoolImpl(record.NetworkPool, record.NetworkPoolName, Client);
         }

         return new OrgNetworkImpl(record.Id, record.Name, link.Href, OrgNetworkMimeType,
            gateway, dns1, dns2, record.Netmask, org, externalNetwork, networkPool, networkType, Client);
      }

      /// <summary>
      /// May return null when no suitable link exists; the caller then throws
      /// CIEntityNotFoundException for the record id.
      /// </summary>
      private Link GetAdminOrgNetworkLink(LinkCollection linkCollection)
      {
         Link link = null;

         // On API 1.5 the method prefers an "alternate" link whose Href contains "/extension/". If
         // none exists, it falls back to the alternate link that LinkUtil returns.
         if (Client.ConnectivityService.IsApiVersion(1, 5, null))
         {
            foreach (Link candidate in linkCollection)
            {
               if (candidate.Rel == "alternate" && candidate.Href.Contains("/extension/"))
               {
                  link = candidate;
                  break;
               }
            }

            if (link == null)
            {
               link = LinkUtil.GetLinkByRelation((Link[])linkCollection, "alternate");
            }
         }
         else
         {
            // Other API versions select the link by the admin network MIME type instead of by
            // relation.
            link = linkCollection.Get(AdminNetworkMimeType, null);
         }

         return link;
      }

      /// <summary>
      /// Loads the Network view for href. A CIException goes to
      /// HandleAccessViolationExceptionTerminating, and if that returns, the method returns null.
      /// </summary>
      internal Network GetExtensionData(string href, string type)
      {
         Network network = null;
         try
         {
            network = (Network)Client.ConnectivityService.ViewClient.GetView(href);
         }
         catch (CIException ex)
         {
            ExceptionUtil.HandleAccessViolationExceptionTerminating(ex);
         }

         return network;
      }

      /// <summary>
      /// Builds an OrgNetworkImpl from id and name alone, with no query or entity lookup.
      /// </summary>
      internal OrgNetworkImpl CreateSmartLazyOrgNetwork(string id, string name)
      {
         return new OrgNetworkImpl(id, name, Client);
      }

      /// <summary>
      /// The id is taken from the reference's Href, using the id type name from OrgNetworkImpl's
      /// ApiTypeInfo.
      /// </summary>
      internal OrgNetworkImpl CreateSmartLazyOrgNetwork(Reference orgNetworkReference)
      {
         return new OrgNetworkImpl(
            IdUtil.GetIdFromUrl(orgNetworkReference.Href, OrgNetworkImpl.ApiTypeInfo.IdTypeName),
            orgNetworkReference.Name,
            Client);
      }
      #endregion

      #region NewOrgNetwork

      /// <inheritdoc />
      public TaskInterop NewDirectOrgNetwork(
         string name,
         string description,
         OrgInterop org,
         ExternalNetworkInterop externalNetwork)
      {
         // Null checks run before the sysadmin assertion and before any server call, so a null org
         // or external network fails at once.
         if (org == null)
         {
            throw new ArgumentNullException(OrgFieldName);
         }

         if (externalNetwork == null)
         {
            throw new ArgumentNullException("externalNetwork");
         }

         Client.ConnectivityService.AssertUserIsSysAdmin(
            Strings.CloudImpl_OrganizationNetworkServiceImpl_NewOrgNetworkOperationName);

         var orgView = TryGetOrgView(org);

         // "bridged" mode names the external network as the parent network. This spec sets no IP
         // scope and no network pool.
         var spec = new OrgNetwork();
         spec.Name = name;
         spec.Description = description;
         spec.Configuration = new NetworkConfiguration();
         spec.Configuration.FenceMode = "bridged";
         spec.Configuration.ParentNetwork = new Reference(externalNetwork.Href);

         return CreateOrgNetwork(orgView, spec);
      }

      /// <inheritdoc />
      public TaskInterop NewInternalOrgNetwork(
         string name,
         string description,
         string dnsSuffix,
         IPAddress gateway,
         IPAddress netmask,
         IPAddress dns1,
         IPAddress dns2,
         IPRangeList staticIPPool,
         NetworkPoolInterop networkPool,
         OrgInterop org)
      {
         // Org, network pool, netmask and gateway are required. Name, description, DNS suffix,
         // both DNS servers and the static pool may be null.
         if (org == null)
         {
            throw new ArgumentNullException(OrgFieldName);
         }

         if (networkPool == null)
         {
            throw new ArgumentNullException(NetworkPoolFieldName);
         }

         if (netmask == null)
         {
            throw new ArgumentNullException("netmask");
         }

         if (gateway == null)
         {
            throw new ArgumentNullException("gateway");
         }

         Client.ConnectivityService.AssertUserIsSysAdmin(
            Strings.CloudImpl_OrganizationNetworkServiceImpl_NewOrgNetworkOperationName);

         var orgView = TryGetOrgView(org);
         // A null or empty static pool becomes null IpRanges, so the spec then carries no static
         // ranges.
         var ipRangesView = ConvertIPRangeListToIpRangesView(staticIPPool);

         var spec = new OrgNetwork();
         spec.Name = name;
         spec.Description = description;
         // "isolated" mode has no parent network. Gateway and netmask are sent as text, and each
         // DNS server only when it is given.
         spec.Configuration = new NetworkConfiguration
         {
            FenceMode = "isolated",
            IpScope = new IpScope
            {
               Dns1 = (dns1 == null ? null : dns1.ToString()),
               Dns2 = (dns2 == null ? null : dns2.ToString()),
               DnsSuffix = dnsSuffix,
               Gateway = gateway.ToString(),
               Netmask = netmask.ToString(),
               IpRanges = ipRangesView
            }
         };

         // Internal and routed networks reference the chosen network pool by its Href.
         spec.NetworkPool = new Reference(networkPool.Href);

         return CreateOrgNetwork(orgView, spec);
      }

      /// <inheritdoc />
      public TaskInterop NewRoutedOrgNetwork(
         string name,
         string description,
         string dnsSuffix,
         IPAddress gateway,
         IPAddress netmask,
         IPAddress dns1,
         IPAddress dns2,
         IPRangeList staticIPPool,
         NetworkPoolInterop networkPool,
         ExternalNetworkInterop externalNetwork,
         OrgInterop org)
      {
         // Same required-argument checks as the internal network, plus the external network, all
         // before the sysadmin assertion.
         if (org == null)
         {
            throw new ArgumentNullException(OrgFieldName);
         }

         if (externalNetwork == null)
         {
            throw new ArgumentNullException("externalNetwork");
         }

         if (networkPool == null)
         {
            throw new ArgumentNullException(NetworkPoolFieldName);
         }

         if (netmask == null)
         {
            throw new ArgumentNullException("netmask");
         }

         if (gateway == null)
         {
            throw new ArgumentNullException("gateway");
         }

         Client.ConnectivityService.AssertUserIsSysAdmin(
            Strings.CloudImpl_OrganizationNetworkServiceImpl_NewOrgNetworkOperationName);

         var orgView = TryGetOrgView(org);
         var ipRangesView = ConvertIPRangeListToIpRangesView(staticIPPool);

         var spec = new OrgNetwork();
         spec.Name = name;
         spec.Description = description;
         // "natRouted" sets the external network as parent. IsInherited is false, so the IP scope
         // given here is used rather than one taken from the parent.
         spec.Configuration = new NetworkConfiguration
         {
            FenceMode = "natRouted",
            ParentNetwork = new Reference(externalNetwork.Href),
            IpScope = new IpScope
            {
               IsInherited = false,
               Dns1 = (dns1 == null ? null : dns1.ToString()),
               Dns2 = (dns2 == null ? null : dns2.ToString()),
               DnsSuffix = dnsSuffix,
               Gateway = gateway.ToString(),
               Netmask = netmask.ToString(),
               IpRanges = ipRangesView
            }
         };

         spec.NetworkPool = new Reference(networkPool.Href);

         return CreateOrgNetwork(orgView, spec);
      }

      /// <summary>
      /// Converts each range into one IpRange holding the text of its first and last address, so a
      /// list of 2 ranges gives an array of length 2. An empty or null list returns null.
      /// </summary>
      internal static IpRanges ConvertIPRangeListToIpRangesView(IPRangeList staticIPPool)
      {
         IpRanges ipRanges = null;

         if (!CommonUtil.IsEmpty(staticIPPool))
         {
            ipRanges = new IpRanges();
            ipRanges.IpRange = new IpRange[staticIPPool.Count];

            for (int i = 0; i < staticIPPool.Count; i++)
            {
               ipRanges.IpRange[i] = new IpRange();
               ipRanges.IpRange[i].StartAddress = staticIPPool[i].FirstAddress.ToString();
               ipRanges.IpRange[i].EndAddress = staticIPPool[i].LastAddress.ToString();
            }
         }
         return ipRanges;
      }

      /// <summary>
      /// The reverse of the method above. A null view or null range array gives an empty
      /// IPRangeList.
      /// </summary>
      internal static IPRangeList GetStaticIPPool(IpRanges ipRanges)
      {
         var ipRangesList = new List<IPRange>();

         if (ipRanges != null && ipRanges.IpRange != null)
         {
            foreach (var ipRange in ipRanges.IpRange)
            {
               IPAddress firstAddress;
               IPAddress lastAddress;

               // An address that fails to parse stays null and is still added inside its IPRange.
               IPAddress.TryParse(ipRange.StartAddress, out firstAddress);
               IPAddress.TryParse(ipRange.EndAddress, out lastAddress);

               ipRangesList.Add(new IPRange(firstAddress, lastAddress));
            }
         }
         return new IPRangeList(ipRangesList);
      }
      #endregion

      #region Helpers for creating org networks
      
      /// <summary>
      /// Obtains a <see cref="AdminOrg"/> view for the organization with the given 
      /// <paramref name="org"/> id.
      /// </summary>
      /// <remarks>
      /// <para>
      /// Used <see cref="ConnectivityService.ViewClient"/> to get the view with its href.
      /// </para>
      /// </remarks>
      /// <exception cref="CIEntityNotFoundException">
      /// No organization with the given <paramref name="org"/> id was found.
      /// </exception>
      /// <exception cref="CIException">
      /// An error occurs obtaining the <see cref="AdminOrg"/> view.
      /// </exception>
      /// <param name="org">
      /// The organization for which to obtain the <see cref="AdminOrg"/> view.
      /// </param>
      private AdminOrg TryGetOrgView(OrgInterop org)
      {
         AdminOrg orgView = null;
         try
         {
            orgView = Client.ConnectivityService.ViewClient.GetView<AdminOrg>(org.Href);
         }
         catch (Exception ex)
         {
            // Any exception, not only a CIException, is converted with this method's error id and
            // rethrown.
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationNetworkServiceImpl_TryGetOrgView_CIError",
               Client.ConnectionId);
         }

         // A null view without an exception is reported as a missing organization, using the org's
         // id.
         if (orgView == null)
         {
            throw new CIEntityNotFoundException(org.Id);
         }

         return orgView;
      }

      /// <remarks>
      /// Starts the creation of the organization network and returns a client side task which waits for the 
      /// server side task and then retrieves the created network.
      /// </remarks>
      /// <exception cref="CIException">
      /// An error occurs creating the organization network.
      /// </exception>
      /// <returns><see cref="TaskInterop"/> object representing the currently running task.</returns>
      private TaskInterop CreateOrgNetwork(AdminOrg orgView, OrgNetwork createSpec)
      {
         // The version check runs first, so if it throws nothing is submitted to the server.
         CloudCommonUtil.ThrowIfNotVersion15(Client, null);

         OrgNetwork orgNetworkView;
         try
         {
            orgNetworkView = orgView.CreateNetwork(createSpec);
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationNetworkServiceImpl_CreateOrgNetwork_CIError",
               Client.ConnectionId);
         }

         // Only the task whose operation name is "networkCreateOrgNetwork" is tracked. If Tasks is
         // null, empty or has no match, taskView stays null and the client task reads the network
         // back without waiting.
         var taskView = orgNetworkView.Tasks == null ? null :
            CommonUtil.IsEmpty(orgNetworkView.Tasks.Task) ? null :
            Array.Find(orgNetworkView.Tasks.Task, element => element.OperationName == "networkCreateOrgNetwork");

         TaskInterop serverSideTask = null;

         // The task view is exchanged for a TaskInterop by id, so its state and progress can be
         // watched.
         if (taskView != null)
         {
            serverSideTask = Client.TaskService.GetTaskById(taskView.Id);
         }

         // The client task's result is whatever GetNewlyCreatedOrgNetwork returns, which is the
         // lookup of the new network by id.
         return ClientSideTaskImpl.Run(Strings.CloudImpl_OrganizationNetworkServiceImpl_NewOrgNetworkOperationName,
            null, null, (task, taskResult) =>
               GetNewlyCreatedOrgNetwork(
               orgNetworkView: orgNetworkView,
               task: task,
               serverSideTask: serverSideTask));
      }

      private object GetNewlyCreatedOrgNetwork(OrgNetwork orgNetworkView, ClientSideTask task, TaskInterop serverSideTask)
      {
         // With no server task to wait for, the method goes straight to reading the network back.
         if (serverSideTask != null)
         {
            // Wait for the server side task to complete (keep updating the local ClientSideTask with the value of
            // the percent complete).
            CoreServiceFactory.CoreService.TaskService.WaitForTask(
               new[] { serverSideTask },
               (waitedTask, result, writeResultToScreen) =>
               {
                  ((ClientSideTaskImpl)task).SetPercentComplete(serverSideTask.PercentComplete);
                  // Replacing the captured task with waitedTask lets the state check below see the
                  // task as it stands after the wait.
                  serverSideTask = waitedTask;
               });

            // If the task fails - report a CIException
            if (serverSideTask.State == TaskState.Error)
            {
               // The server's error details are taken from the task's Task view and passed to the
               // error service rather than thrown. The method then still reads the network back by
               // id.
               var orgNetworkError = ((Task)((CITaskImpl)serverSideTask).ExtensionData).Error;
               var ex = ExceptionUtil.CreateCiException(
                  "CloudImpl_OrganizationNetworkServiceImpl_CreateOrgNetwork_ServerSideTaskError",
                  Client.ConnectionId, orgNetworkError, null);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }

         // The value returned is the lazy id lookup, so the network is queried only when the
         // caller enumerates it.
         return GetCloudOrganizationNetwork(id: new[] { orgNetworkView.Id });
      }
      #endregion

      #region UpdateOrgNetwork
      /// <inheritdoc />
      public TaskInterop UpdateOrgNetwork(
         OrgNetworkInterop orgNetwork,
         string name,
         string description,
         string dnsSuffix,
         IPAddress dns1,
         IPAddress dns2,
         IPRangeList staticIPPool)
      {
         // Validation runs before the view is loaded, so invalid arguments for a direct network
         // fail without a server call.
         TryValidateUpdateOrgNetworkParams(orgNetwork, dnsSuffix, dns1, dns2, staticIPPool);
         
         OrgNetwork orgNetworkView = null;
         try
         {
            // The admin-level view is loaded by id; a null view is reported as
            // CIEntityNotFoundException.
            orgNetworkView = (OrgNetwork)Client.ConnectivityService.ViewClient.GetView(
               orgNetwork.Id, CIViewLevel.Admin, true);
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationNetworkServiceImpl_UpdateOrgNetwork_CIError",
               Client.ConnectionId);
         }

         if (orgNetworkView == null)
         {
            throw new CIEntityNotFoundException(orgNetwork.Id);
         }

         // A null name, description, DNS suffix or static pool means "leave as is". Only the
         // values given are written into the view.
         if (name != null)
         {
            orgNetworkView.Name = name;
         }

         if (description != null)
         {
            orgNetworkView.Description = description;
         }

         if (dnsSuffix != null)
         {
            orgNetworkView.Configuration.IpScope.DnsSuffix = dnsSuffix;
         }

         // IPAddress.None means "leave DNS unchanged", null clears it by writing an empty string,
         // and any other address replaces it. For example, passing null for dns1 sets Dns1 to "".
         if (dns1 != IPAddress.None)
         {
            orgNetworkView.Configuration.IpScope.Dns1 = dns1 == null ? ""
               : dns1.ToString();
         }

         if (dns2 != IPAddress.None)
         {
            orgNetworkView.Configuration.IpScope.Dns2 = dns2 == null ? ""
               : dns2.ToString();
         }

         // A non-null but empty pool converts to null IpRanges, which replaces the existing
         // ranges.
         if (staticIPPool != null)
         {
            orgNetworkView.Configuration.IpScope.IpRanges = ConvertIPRangeListToIpRangesView(staticIPPool);
         }

         Task task;
         try
         {
            // The edits above exist only in the local view until this call sends them to the
            // server.
            task = orgNetworkView.UpdateServerData_Task();
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationNetworkServiceImpl_UpdateOrgNetwork_CIError",
               Client.ConnectionId);
         }

         TaskInterop serverSideTask = null;

         if (task != null)
         {
            serverSideTask = Client.TaskService.GetTaskById(task.Id);
         }
            
         // The server task, when found, goes to ClientSideTaskImpl.Run with a result callback that
         // reads the updated network back by id.
         return ClientSideTaskImpl.Run(
            Strings.CloudImpl_OrganizationNetworkServiceImpl_SetOrgNetworkOperationName,
            serverSideTask ?? null, null, (e, s) =>
               GetCloudOrganizationNetwork(id: new[] { orgNetworkView.Id }));
      }

      /// <summary>
      /// Only a null network and direct-network misuse are rejected here. Other network types
      /// accept any combination of values.
      /// </summary>
      private void TryValidateUpdateOrgNetworkParams(
         OrgNetworkInterop orgNetwork, string dnsSuffix, IPAddress dns1, IPAddress dns2,
         IPRangeList staticIPPool)
      {
         if (orgNetwork == null)
         {
            throw new ArgumentNullException("orgNetwork");
         }

         // A direct network takes none of the IP settings. Any DNS suffix, static pool, or DNS
         // value other than IPAddress.None raises InvalidArgument. Callers must pass
         // IPAddress.None, not null, for unused DNS values.
         if (orgNetwork.NetworkType == OrgNetworkType.Direct)
         {
            if (dnsSuffix != null || dns1 != IPAddress.None || dns2 != IPAddress.None ||
                staticIPPool != null)
            {
               throw new InvalidArgument("CloudImpl_OrgNetworkService_TryValidateUpdateOrgNetworkParams_ParameterNotApplicable",
                  string.Format(Strings.CloudImpl_OrgNetworkService_TryValidateUpdateOrgNetworkParams_ParameterNotApplicable,
                  orgNetwork.Name), "OrgNetwork", Client.ConnectionId);
            }
         }
      }
      #endregion

      #region DeleteOrgNetwork
      /// <inheritdoc />
      public TaskInterop DeleteOrgNetwork(OrgNetworkInterop orgNetwork)
      {
         // Deletion runs in order: null check, sysadmin assertion, admin view lookup, then
         // Delete_Task.
         if (orgNetwork == null)
         {
            throw new ArgumentNullException("orgNetwork");
         }

         // The assertion runs before the network view is fetched, so a caller who is not a system
         // administrator causes no lookup.
         Client.ConnectivityService.AssertUserIsSysAdmin(
            Strings.CloudImpl_OrganizationNetworkServiceImpl_DeleteOrgNetworkOperationName);

         Network orgNetworkView;
         try
         {
            orgNetworkView = (Network)Client.ConnectivityService.ViewClient.GetView(
               orgNetwork.Id, CIViewLevel.Admin, true);
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationNetworkServiceImpl_DeleteOrgNetwork_CIError",
               Client.ConnectionId);
         }

         if (orgNetworkView == null)
         {
            throw new CIEntityNotFoundException(orgNetwork.Id);
         }

         Task task;
         try
         {
            // Delete_Task starts the server-side deletion and returns its Task view.
            task = orgNetworkView.Delete_Task();
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationNetworkServiceImpl_DeleteOrgNetwork_CIError",
               Client.ConnectionId);
         }

         // The server task is returned directly, not wrapped in a client-side task, so the caller
         // gets no network object as a result.
         return Client.TaskService.GetTaskById(task.Id);
      }
      #endregion
   }
}
