/*
 * Lists and builds external network objects for the cloud client. Public lookups first assert
 * system-admin rights. They then either scan all network records with name and VLAN filters,
 * gather network ids from given provider VDCs, or fetch records by id. Each listing path ends in
 * CreateExternalNetworkForSysAdmin, which resolves the entity's extension link and parses the
 * record into an ExternalNetworkImpl. When no entity is obtained, that method returns null and the
 * listings omit the network.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using ProviderVdc = EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc;
using Views = EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   internal class ExternalNetworkServiceImpl : BaseServiceImpl, ExternalNetworkService
   {
      /// <summary>
      /// This attribute name is read from records both when filtering by VLAN and when parsing the
      /// created network.
      /// </summary>
      private const string VlanIdFieldName = "vlanId";

      public ExternalNetworkServiceImpl(CIClientImpl client) : base(client)
      {}

      /// <summary>
      /// With no provider VDCs given, all network records are scanned; otherwise only the networks
      /// available to those provider VDCs are considered.
      /// </summary>
      public IEnumerable<ExternalNetworkInterop> GetCloudExternalNetwork(string[] nameFilter,
                                                                         string[] vlanId,
                                                                         ProviderVdc[] providerVdc)
      {
         Client.ConnectivityService.AssertUserIsSysAdmin(
            Impl.Resources.Strings.CloudImpl_ExternalNetworkServiceImpl_GetCloudExternalNetwork_OperationName);
         
         return CommonUtil.IsEmpty(providerVdc)
            ? GetCloudExternalNetwork(nameFilter, vlanId)
            : GetCloudExternalNetworkByParentProviderVdc(nameFilter, vlanId, providerVdc);
      }

      public IEnumerable<ExternalNetworkInterop> GetCloudExternalNetwork(string[] idFilter)
      {
         Client.ConnectivityService.AssertUserIsSysAdmin(
            Impl.Resources.Strings.CloudImpl_ExternalNetworkServiceImpl_GetCloudExternalNetwork_OperationName);

         return GetCloudExternalNetworkById(idFilter);
      }

      public VELLATROExternalNetwork GetVellatroExtensionData(string href, string type)
      {
         return Client.ConnectivityService.ViewClient.GetView<VELLATROExternalNetwork>(href);
      }
      
      /// <summary>
      /// Reads the IP scope from the network configuration and converts its ranges with the
      /// organization network service helper.
      /// </summary>
      internal IPRangeList GetExternalNetworkStaticIPPool(VELLATROExternalNetwork externalNetwork)
      {
         return OrganizationNetworkServiceImpl.GetStaticIPPool(Client.VAppNetworkService.GetIpScopeFromNetworkConfig(externalNetwork.Configuration).IpRanges);
      }

      
      /// <summary>
      /// Derives the id from the record href, loads the entity and picks the first "alternate" link
      /// whose href contains "/extension/". It returns null when no entity was obtained and throws
      /// not-found when the entity has no such link.
      /// </summary>
      internal ExternalNetworkImpl CreateExternalNetworkForSysAdmin(QueryResultNetworkRecord record)
      {
         string id = IdUtil.GetIdFromUrl(record.Href, ExternalNetworkImpl.ApiTypeInfo.IdTypeName);
         Entity entity = null;

         try
         {
            entity = Client.QueryService.GetEntityById(id);
         }
         catch (CIException ex)
         {
            // skip the external-network entity when we have an AccessForbiddenException or EntityNotFoundException,
            // since we don't want to return invalid data to the end user
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         if (entity == null)
         {
            return null;
         }

         Link extensionLink = null;
         foreach (Link link in entity.Link)
         {
            if (link.Rel == "alternate" && link.Href.Contains("/extension/"))
            {
               extensionLink = link;
               break;
            }
         }

         if (extensionLink == null)
         {
            throw new CIEntityNotFoundException(id);
         }

         return CreateExternalNetwork(id, record, extensionLink.Href);
      }
      

      /// <summary>
      /// Requires exactly one record with that name; zero or several throw inside the try. Any
      /// exception, including those from the creation calls, is caught and replaced by an
      /// ExternalNetworkImpl that holds only the name. If a creator returns null without throwing,
      /// null is returned.
      /// </summary>
      internal ExternalNetworkImpl CreateExternalNetworkByExactName(string name)
      {
         ExternalNetworkImpl externalNetwork;
         
         try
         {
            var records = new List<Views.QueryResultNetworkRecord>(
               Client.QueryService.GetHrefRecordsByExactName<QueryResultNetworkRecord>(name, false));
            if (records.Count != 1)
            {
               throw new CIEntityNotFoundException(name);
            }

            Views.QueryResultNetworkRecord record = records[0];
            externalNetwork = this.IsSysAdmin ?
               this.CreateExternalNetworkForSysAdmin(record)
               : this.CreateExternalNetworkForOrgUser(record);
         }
         catch (Exception)
         {
            externalNetwork = new ExternalNetworkImpl(name, this.Client);
         }

         return externalNetwork;
      }

      
      /// <summary>
      /// Follows the same flow as the sysadmin variant, but finds the link by the admin network
      /// media type through LinkUtil.
      /// </summary>
      internal ExternalNetworkImpl CreateExternalNetworkForOrgUser(Views.QueryResultNetworkRecord record)
      {
         string id = IdUtil.GetIdFromUrl(record.Href, ExternalNetworkImpl.ApiTypeInfo.IdTypeName);
         Entity entity = null;

         try
         {
            entity = Client.QueryService.GetEntityById(id);
         }
         catch (CIException ex)
         {
            // Normally, ExternalNetworks are visible to the Org admins, so we don't expect
            // an AccessForbiddenException. However, to handle undocumented cases, Just ignore any 
            // AccessForbiddenException.
            ExceptionUtil.HandleAccessViolationExceptionNonTerminating(ex);
         }

         if (entity == null)
         {
            return null;
         }

         Link extensionLink = LinkUtil.GetLink(entity.Link, "alternate", 
                                               "application/vnd.evteto.admin.network+xml");
         if (extensionLink == null)
         {
            throw new CIEntityNotFoundException(id);
         }

         return CreateExternalNetwork(id, record, extensionLink.Href);
      }

      /// <summary>
      /// A record passes when the name filter is empty or MatchAny accepts its name. When VLAN ids
      /// are given, the record's trimmed vlanId attribute must also equal one of them exactly, so "
      /// 100 " matches "100" but "0100" does not.
      /// </summary>
      private IEnumerable<ExternalNetworkInterop> GetCloudExternalNetwork(string[] nameFilter, string[] vlanIds)
      {
         IEnumerable<Views.QueryResultNetworkRecord> records = Client.QueryService.GetHrefRecords
            <QueryResultNetworkRecord>();

         foreach (Views.QueryResultNetworkRecord record in records)
         {
            if (CommonUtil.IsEmpty(nameFilter) || PsCommonUtil.MatchAny(nameFilter, record.Name))
            {
               if (!CommonUtil.IsEmpty(vlanIds))
               {
                  string recordVlanId = QueryServiceImpl.GetRecordAttribute(record, VlanIdFieldName);

                  // Only the record value is trimmed; the filter values are compared as given.
                  if (!Array.Exists(vlanIds, (string vlanid) => recordVlanId.Trim() == vlanid))
                  {
                     continue;
                  }
               }
               ExternalNetworkInterop result = CreateExternalNetworkForSysAdmin(record);
               if (result != null)
               {
                  yield return result;
               }
            }
         }
      }


      /// <summary>
      /// For each provider VDC, loads its view, collects the ids of available networks whose names
      /// pass the filter, removes duplicates and yields those networks by id. A network shared by
      /// two provider VDCs is yielded once for each of them.
      /// </summary>
      private IEnumerable<ExternalNetworkInterop> GetCloudExternalNetworkByParentProviderVdc(string[] nameFilter, 
                                                                                             string[] vlanId, 
                                                                                             ProviderVdc[] providerVdcs)
      {
         foreach (ProviderVdc pvdcInterop in providerVdcs)
         {
            VELLATROProviderVdc providerVdc = Client.ConnectivityService.ViewClient.GetView<VELLATROProviderVdc>(pvdcInterop.Href);

            var filteredNetworkIds = new List<string>();
            if (providerVdc.AvailableNetworks != null && !CommonUtil.IsEmpty(providerVdc.AvailableNetworks.Network))
            {
               foreach (Reference networkRef in providerVdc.AvailableNetworks.Network)
               {
                  if (CommonUtil.IsEmpty(nameFilter) || PsCommonUtil.MatchAny(nameFilter, networkRef.Name))
                  {
                     string networkId = IdUtil.GetIdFromUrl(networkRef.Href, ExternalNetworkImpl.ApiTypeInfo.IdTypeName);
                     filteredNetworkIds.Add(networkId);
                  }
               }

               if (!CommonUtil.IsEmpty(filteredNetworkIds))
               {
                  var test =
                     GetCloudExternalNetworkById(
                        CommonUtil.Unique(filteredNetworkIds).ToArray());

                  foreach (ExternalNetworkInterop cri in test)
                  {
                     yield return cri;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Fetches the records for all ids in one query, then walks idFilter so results follow the
      /// caller's order. Ids without a record are skipped, and an id repeated in idFilter yields
      /// its network again.
      /// </summary>
      private IEnumerable<ExternalNetworkInterop> GetCloudExternalNetworkById(string[] idFilter)
      {
         Dictionary<string, Views.QueryResultNetworkRecord> records =
            Client.QueryService.GetHrefRecordsByIds<QueryResultNetworkRecord>(
               idFilter, ExternalNetworkImpl.ApiTypeInfo.IdTypeName);

         foreach (string id in idFilter)
         {
            Views.QueryResultNetworkRecord record;
            if (!records.TryGetValue(id, out record))
            {
               record = null;
            }

            if (record != null)
            {
               ExternalNetworkInterop result = CreateExternalNetworkForSysAdmin(record);
               if (result != null)
               {
                  yield return result;
               }
            }
         }
      }


      /// <summary>
      /// A gateway or DNS value that does not parse leaves that address null. Only three extra
      /// attributes are read: VLAN id, used IP count and total IP count. Values that do not parse
      /// become null, and other attributes are ignored.
      /// </summary>
      private ExternalNetworkImpl CreateExternalNetwork(string id, Views.QueryResultNetworkRecord record, string href)
      {
         System.Net.IPAddress gateway;
         System.Net.IPAddress.TryParse(record.Gateway, out gateway);

         System.Net.IPAddress primaryDns;
         System.Net.IPAddress.TryParse(record.Dns1, out primaryDns);

         System.Net.IPAddress secondaryDns;
         System.Net.IPAddress.TryParse(record.Dns2, out secondaryDns);

         int? vlanId = null;
         int? usedIpCount = null;
         int? totalIpCount = null;
         foreach (System.Xml.XmlAttribute anyAttribute in record.AnyAttr)
         {
            switch (anyAttribute.Name)
            {
               case VlanIdFieldName:
                  // ParseNullableInt already sets null on failure, so this reassignment keeps the
                  // same result.
                  if (!ParseNullableInt(anyAttribute.Value, out vlanId))
                  {
                     vlanId = null;
                  }
                  break;

               case "numberOfUsedIps":
                  if (!ParseNullableInt(anyAttribute.Value, out usedIpCount))
                  {
                     usedIpCount = null;
                  }
                  break;

               case "numberOfIps":
                  if (!ParseNullableInt(anyAttribute.Value, out totalIpCount))
                  {
                     totalIpCount = null;
                  }
                  break;
            }
         }

         return new ExternalNetworkImpl(id, record.Name, vlanId, gateway, primaryDns, secondaryDns,
                                        usedIpCount, totalIpCount, record.Netmask, record.DnsSuffix,
                                        href, "application/vnd.evteto.admin.vmwexternalnet+xml", null, Client);
      }

      /// <summary>
      /// Returns true with the value when Int32.TryParse succeeds, so "42" gives 42. Otherwise it
      /// returns false with null, which covers empty, non-numeric or out-of-range text such as
      /// "3000000000".
      /// </summary>
      private static bool ParseNullableInt(string value, out int? intValue)
      {
         intValue = null;

         int parsedIntValue;
         if (Int32.TryParse(value, out parsedIntValue))
         {
            intValue = parsedIntValue;
            return true;
         }

         return false;
      }
      
      /// <summary>
      /// Converts the start and end address strings; a side that does not parse becomes null in the
      /// resulting IPRange.
      /// </summary>
      private static IPRange CreateIPRange(IpRange ipRangeView)
      {
         System.Net.IPAddress startAddress;
         System.Net.IPAddress.TryParse(ipRangeView.StartAddress, out startAddress);

         System.Net.IPAddress endAddress;
         System.Net.IPAddress.TryParse(ipRangeView.EndAddress, out endAddress);

         return new IPRange(startAddress, endAddress);
      }
   }
}
