/*
 * Retrieves org VDC networks from the cloud API and wraps each one in an OrgVdcNetworkImpl. The
 * name and VDC search runs one query per VDC through a private helper that picks a filter query, a
 * wildcard-name query or an unfiltered query, rechecks names on the client side, and then fetches
 * each record's full view. The lookup by ID goes the other way: it starts from views and fetches
 * the matching query record for each. Both paths end in a CreateOrgVdcNetwork overload that parses
 * the addresses and resolves the owning VDC and the static IP pool. Results are produced by
 * iterators, so no query runs until the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using VmSdkUtilCommon = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using VmSdkUtilCommonPs = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using OrgVdcNetwork = EvteTo.VimAutomation.Cloud.Views.OrgVdcNetwork;


namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{   
   internal class OrgVdcNetworkServiceImpl : BaseServiceImpl,
                                             OrgVdcNetworkService
   {
      /// <summary>
      /// Field name used to build the server-side VDC filter; for a VDC whose ID is X the filter
      /// string becomes "vdc==X".
      /// </summary>
      private const string ORG_VDC_FIELD_NAME = "vdc";

      public OrgVdcNetworkServiceImpl(CIClientImpl client)
         : base(client) { }

      #region OrgVdcNetwork Methods

      /// <summary>
      /// A null or empty VDC array falls through to a single query with no VDC restriction. With
      /// two VDCs, two separate queries run and their results are concatenated in the order the
      /// VDCs were given.
      /// </summary>
      public IEnumerable<OrgVdcNetworkInterop> GetOrgVdcNetwork(
         string[] name,
         OrgVdcInterop[] orgVdcs)
      {
         // We will have to execute the query once for each org VDC because the
         // queryParams for the API is an and condition and does not support or.
         if (VmSdkUtilCommon.HasValue(orgVdcs))
         {
            foreach (OrgVdcInterop orgVdc in orgVdcs)
            {
               // Once a VDC filter is passed, the helper sends only that filter to the server, so
               // the name array is applied purely by its client-side match.
               IEnumerable<OrgVdcNetworkInterop> searchResults =
                  GetOrgVdcNetwork(
                     String.Format("{1}=={0}", orgVdc.Id, ORG_VDC_FIELD_NAME),
                     name);
               foreach (OrgVdcNetworkInterop searchResult in searchResults)
               {
                  yield return searchResult;
               }
            }
         }
         else
         {
            // A null filter lets the helper choose the wildcard-name query when names are given,
            // or fetch every record otherwise.
            foreach (OrgVdcNetworkInterop searchResult in 
                  GetOrgVdcNetwork(null, name))
            {
               yield return searchResult;
            }
         }
      }

      /// <summary>
      /// Chooses exactly one query, in priority order: explicit filter string, then wildcard names,
      /// then all records. Each surviving record then costs one extra view fetch in
      /// CreateOrgVdcNetwork.
      /// </summary>
      private IEnumerable<OrgVdcNetworkInterop> GetOrgVdcNetwork(
         string serverSideQueryFilter,
         string[] nameFilter)
      {
         IEnumerable<QueryResultOrgVdcNetworkRecord> orgNetworkRecords;
         // The filter wins over names, so when both are present the names are never sent to the
         // server.
         if (!string.IsNullOrEmpty(serverSideQueryFilter))
         {
            orgNetworkRecords = Client.QueryService.GetIdRecords<QueryResultOrgVdcNetworkRecord>(
               serverSideQueryFilter);
         }
         else if (!VmSdkUtilCommon.IsEmpty(nameFilter))
         {
            orgNetworkRecords = Client.QueryService.GetIdRecordsByWildcardNames<QueryResultOrgVdcNetworkRecord>(
               nameFilter);
         }
         else
         {
            orgNetworkRecords = Client.QueryService.GetIdRecords<QueryResultOrgVdcNetworkRecord>(null);
         }

         foreach (QueryResultOrgVdcNetworkRecord orgNetworkRecord in orgNetworkRecords)
         {
            // Further filtering by name which the server missed.
            if (VmSdkUtilCommon.IsEmpty(nameFilter) || 
               VmSdkUtilCommonPs.MatchAny(nameFilter, orgNetworkRecord.Name))
            {
               OrgVdcNetworkInterop orgVdcNetworkInterop;
               // A failure while building one network is reported to the shared error service and
               // only that record is skipped, so the rest of the enumeration continues. A
               // CIException is reported as is; any other exception is converted first.
               try
               {
                  orgVdcNetworkInterop = CreateOrgVdcNetwork(orgNetworkRecord);
               }
               catch (Exception genericException)
               {
                  CIException ciException = genericException as CIException
                     ?? ExceptionUtil.ConvertException(
                        genericException,
                        "CloudImpl_OrganizationNetworkServiceImpl_GetOrgVdcNetwork",
                        Client.ConnectionId);

                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     ciException);
                  continue;
               }

               if (orgVdcNetworkInterop != null)
               {
                  yield return orgVdcNetworkInterop;
               }
            }
         }
      }

      /// <summary>
      /// Fetches the user-level views for all IDs in one call and then runs one record query per
      /// view. Exceptions are not caught here, so any failure ends the enumeration.
      /// </summary>
      public IEnumerable<OrgVdcNetworkInterop> GetOrgVdcNetwork(string[] id)
      {
         IEnumerable<SchemaConvertable> views = Client.ViewService.GetCiView(
            id,
            CIViewLevel.User,
            false);

         foreach (SchemaConvertable searchResult in views)
         {
            // The cast expects every view returned for these IDs to be an OrgVdcNetwork; any other
            // view type throws InvalidCastException.
            OrgVdcNetwork orgVdcNetworkView = (OrgVdcNetwork)searchResult;

            // Defining query conditions.
            QueryResultOrgVdcNetworkRecord orgVdcNetworkRecord =
               Client.QueryService.GetIdRecordByView<QueryResultOrgVdcNetworkRecord>(
                  orgVdcNetworkView.Id,
                  orgVdcNetworkView.Name);

            yield return CreateOrgVdcNetwork(
               orgVdcNetworkRecord,
               orgVdcNetworkView);
         }
      }

      /// <summary>
      /// The query record supplies the ID, name, netmask, addresses, link type and VDC. The view
      /// supplies the description, href and the configuration that holds the IP scope.
      /// </summary>
      private OrgVdcNetworkInterop CreateOrgVdcNetwork(
         QueryResultOrgVdcNetworkRecord orgVdcNetworkRecord,
         OrgVdcNetwork orgVdcNetworkView)
      {
         // Defining information of the OrgVdcNetworkImpl.
         IPAddress defaultGateway;
         // TryParse leaves the address null when the record's string is null or cannot be parsed,
         // so a missing gateway or DNS server becomes null instead of throwing.
         IPAddress.TryParse(orgVdcNetworkRecord.DefaultGateway, out defaultGateway);

         IPAddress dns1;
         IPAddress.TryParse(orgVdcNetworkRecord.Dns1, out dns1);

         IPAddress dns2;
         IPAddress.TryParse(orgVdcNetworkRecord.Dns2, out dns2);

         // A null link type is passed on as -1, and the conversion utility decides what that value
         // maps to.
         OrgNetworkType orgNetworkType =
            EnumConvertionUtil.GetOrganizationNetworkType(
               orgVdcNetworkRecord.LinkType ?? -1,
               true);

         // The cast expects the VDC service to return its OrgVdcImpl implementation.
         OrgVdcImpl orgVdc = (OrgVdcImpl) Client.OrganizationVdcService
            .CreateOrganizationVdc(
               orgVdcNetworkRecord.Vdc,
               orgVdcNetworkRecord.VdcName);

         // In order to get the static IP pool we will need to convert the
         // xml element in the Configuration container to IpScope object.
         IpScope ipScope = Client.VAppNetworkService
            .GetIpScopeFromNetworkConfig(orgVdcNetworkView.Configuration);

         OrgVdcNetworkInterop orgVdcNetworkInterop =
            new OrgVdcNetworkImpl(
               orgVdcNetworkRecord.Id,
               orgVdcNetworkRecord.Name,
               orgVdcNetworkView.Description,
               orgVdcNetworkView.Href,
               "application/vnd.evteto.vcloud.orgNetwork+xml",
               defaultGateway,
               dns1,
               dns2,
               orgVdcNetworkRecord.Netmask,
               ipScope.DnsSuffix,
               orgVdc,
               orgNetworkType,
               Client,
               OrganizationNetworkServiceImpl.GetStaticIPPool(ipScope.IpRanges),
               orgVdcNetworkView);

         return orgVdcNetworkInterop;
      }

      /// <summary>
      /// Used by the name search, which has only the query record. It first fetches the network's
      /// view by record ID, then builds the object the same way as the two-argument overload.
      /// </summary>
      private OrgVdcNetworkInterop CreateOrgVdcNetwork(
         QueryResultOrgVdcNetworkRecord orgVdcNetworkRecord)
      {
         OrgVdcNetwork orgVdcNetworkView =
            (OrgVdcNetwork) Client.ConnectivityService.ViewClient.GetView(
               orgVdcNetworkRecord.Id,
               CIViewLevel.User,
               false);

         IPAddress defaultGateway;
         IPAddress.TryParse(orgVdcNetworkRecord.DefaultGateway, out defaultGateway);

         IPAddress dns1;
         IPAddress.TryParse(orgVdcNetworkRecord.Dns1, out dns1);

         IPAddress dns2;
         IPAddress.TryParse(orgVdcNetworkRecord.Dns2, out dns2);

         OrgNetworkType orgNetworkType =
            EnumConvertionUtil.GetOrganizationNetworkType(
               orgVdcNetworkRecord.LinkType ?? -1,
               true);

         OrgVdcImpl orgVdc = (OrgVdcImpl) Client.OrganizationVdcService
            .CreateOrganizationVdc(
               orgVdcNetworkRecord.Vdc,
               orgVdcNetworkRecord.VdcName);

         // In order to get the static IP pool we will need to convert the
         // xml element in the Cofiguration container to IpScope object.
         IpScope ipScope = Client.VAppNetworkService
            .GetIpScopeFromNetworkConfig(orgVdcNetworkView.Configuration);

         OrgVdcNetworkInterop orgVdcNetworkInterop =
            new OrgVdcNetworkImpl(
               orgVdcNetworkRecord.Id,
               orgVdcNetworkRecord.Name,
               orgVdcNetworkView.Description,
               orgVdcNetworkView.Href,
               "application/vnd.evteto.vcloud.orgNetwork+xml",
               defaultGateway,
               dns1,
               dns2,
               orgVdcNetworkRecord.Netmask,
               ipScope.DnsSuffix,
               orgVdc,
               orgNetworkType,
               Client,
               OrganizationNetworkServiceImpl.GetStaticIPPool(ipScope.IpRanges),
               orgVdcNetworkView);

         return orgVdcNetworkInterop;
      }

      #endregion  // OrgVdcNetwork Methods

      /// <summary>
      /// Builds a lazy network that holds only the ID, taken from the reference href using the org
      /// network ID type name, and the reference name. No API call is made here.
      /// </summary>
      internal OrgVdcNetworkImpl CreateSmartLazyOrgVdcNetwork(Reference orgNetworkReference)
      {
         return new OrgVdcNetworkImpl(
            IdUtil.GetIdFromUrl(
               orgNetworkReference.Href,
               OrgNetworkImpl.ApiTypeInfo.IdTypeName),
            orgNetworkReference.Name,
            Client);
      }
   }
}
