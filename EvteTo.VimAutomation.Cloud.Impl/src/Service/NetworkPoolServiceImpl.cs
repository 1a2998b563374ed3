using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using NetworkPool = EvteTo.VimAutomation.Cloud.Views.NetworkPool;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   using Impl.Resources;

   /// <summary>
   /// Lists network pools for system administrators, either from the query service or from the
   /// pools referenced by the given org and provider VDCs, and wraps each view in a
   /// NetworkPoolImpl.
   /// </summary>
   internal class NetworkPoolServiceImpl : BaseServiceImpl, NetworkPoolService
   {
      public NetworkPoolServiceImpl(CIClientImpl client) : base(client) {}

      #region NetworkPool

      /// <summary>
      /// <See cref="NetworkPoolService.GetCloudNetworkPool(string[])"/>
      /// </summary>
      /// <exception cref="AuthorizationException">Thrown when the user has insufficient privileges</exception>
      /// <exception cref="VimException.VimException"/>
      public IEnumerable<NetworkPoolInterop> GetCloudNetworkPool(string[] name)
      {
         // Return empty list for org admin users.
         if (!IsSysAdmin)
         {
            // Callers that are not system administrators get an empty result instead of the
            // authorization error the three-argument overload would raise.
            return new List<NetworkPoolInterop>();
         }
         return GetCloudNetworkPool(name, null, null);
      }

      /// <summary>
      /// See <see cref="NetworkPoolService.GetCloudNetworkPool(string[],OrgVdcInterop[],ProviderVdcInterop[])"/>
      /// </summary>
      /// <exception cref="AuthorizationException">Thrown when the user has insufficient privileges</exception>
      /// <exception cref="CloudException">Thrown when a problem occurred accessing any org/admin OrgVdc/VellatroProviderVdc.</exception>
      /// <exception cref="VimException.VimException">Thrown when a problem occurred accessing any org/admin OrgVdc/VellatroProviderVdc.</exception>
      public IEnumerable<NetworkPoolInterop> GetCloudNetworkPool(string[] name, OrgVdcInterop[] orgVdcs, ProviderVdcInterop[] providerVdcs)
      {
         // This method is an iterator, so this check and every fetch below run only when the
         // caller starts enumerating the result.
         Client.ConnectivityService.AssertUserIsSysAdmin(Strings.CloudImpl_NetworkPoolServiceImpl_GetNetworkPool_OperationName);

         // An action required in all of the three different call patterns, adding href to the list.
         List<string> networkPoolUrls = new List<string>();

         // With VDCs given, the candidate pools come from the VDC views and the name filter is
         // applied locally; without them, the query service does the name filtering.
         if (!CommonUtil.IsEmpty(providerVdcs) || !CommonUtil.IsEmpty(orgVdcs))
         {
            Dictionary<string, Reference> providerVdcNetworkPools = null;
            Dictionary<string, Reference> orgVdcNetworkPools = null;

            if (!CommonUtil.IsEmpty(providerVdcs))
            {
               providerVdcNetworkPools = GetNetworkPoolsFromProviderVdc(providerVdcs);
            }

            if (!CommonUtil.IsEmpty(orgVdcs))
            {
               orgVdcNetworkPools = GetNetworkPoolsFromOrgVdc(orgVdcs);
            }

            // Intersecting the two networkpool sets received from Provider and Org Vdcs.
            var networkPoolRefs = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.IntersectDictionaries(orgVdcNetworkPools, providerVdcNetworkPools);

            // Names from content/org/<OrgVdc-id> and content/vellatroProviderVdc/<ProviderVdc-id> may be empty for admin users. If any of the names are missing
            // and a name filter is given, we query all network pools from QueryService and update the names of the matching references.
            if (HasMissingNetworkPoolNames(networkPoolRefs) && !CommonUtil.IsEmpty(name))
            {
               // Names are looked up only when a name filter needs them, which avoids a full query
               // on unfiltered calls.
               FillInMissingNetworkPoolNames(ref networkPoolRefs);
            }

            foreach (var networkPoolPair in networkPoolRefs)
            {
               // An empty filter keeps every pool; otherwise a reference whose name is still
               // missing after the lookup can fail to match.
               if (CommonUtil.IsEmpty(name) || EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(name, networkPoolPair.Value.Name))
               {
                  networkPoolUrls.Add(networkPoolPair.Value.Href);
               }
            }
         }
         else
         {
            IEnumerable<QueryResultNetworkPoolRecord> networkPoolRecords;
            if (!CommonUtil.IsEmpty(name))
            {
               networkPoolRecords = Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultNetworkPoolRecord>(name);
            }
            else
            {
               networkPoolRecords = Client.QueryService.GetHrefRecords<QueryResultNetworkPoolRecord>();
            }

            foreach (var networkPoolRecord in networkPoolRecords)
            {
               networkPoolUrls.Add(networkPoolRecord.Href);
            }
         }

         // Each pool view is fetched lazily as the caller enumerates, one request per pool.
         foreach (string networkPoolUrl in networkPoolUrls)
         {
            var networkPool = Client.ConnectivityService.ViewClient.GetView<NetworkPool>(networkPoolUrl);
            yield return CreateNetworkPoolObject(networkPool);
         }
      }

      /// <exception cref="VimException.VimException"/>
      private Dictionary<string, Reference> GetNetworkPoolsFromOrgVdc(OrgVdcInterop[] orgVdcs)
      {
         var ret = new Dictionary<string, Reference>();
         foreach (var orgVdc in orgVdcs)
         {
            // A VDC whose view cannot be fetched is passed to the error service and contributes no
            // pool, so the remaining VDCs are still processed.
            AdminVdc orgVdcView = null;
            try
            {
               // Access AdminVdc to get View, admin views are cheaper to fetch.
               orgVdcView = Client.ConnectivityService.ViewClient.GetView<AdminVdc>(orgVdc.Href);
            }
            catch (CloudException e)
            {
               // Forbidden exception is not expected here, we are accessing GetOrgVdc with admin priveleges.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionUtil.ConvertException(e, "CloudImpl_NetworkPoolServiceImpl_GetCloudNetworkPool_OrgVdcNotFound", Client.ConnectionId));
            }

            Reference networkPoolRef = null;
            if (orgVdcView != null)
            {
               networkPoolRef = orgVdcView.NetworkPoolReference;
            }
            if (networkPoolRef != null)
            {
               string networkPoolId = IdUtil.GetIdFromUrl(networkPoolRef.Href, NetworkPoolImpl.ApiTypeInfo.IdTypeName);
               // Keyed by id, so several VDCs sharing one pool give a single entry, and the later
               // reference wins.
               ret[networkPoolId] = networkPoolRef;
            }
         }
         return ret;
      }

      /// <exception cref="VimException.VimException"/>
      private Dictionary<string, Reference> GetNetworkPoolsFromProviderVdc(ProviderVdcInterop[] providerVdcs)
      {
         var ret = new Dictionary<string, Reference>();

         // Access VellatroProviderVdc to get View, admin views are cheaper to fetch.
         foreach (var providerVdc in providerVdcs)
         {
            VELLATROProviderVdc vellatroProviderVdc = null;
            try
            {
               vellatroProviderVdc = Client.ConnectivityService.ViewClient.GetView<VELLATROProviderVdc>(providerVdc.Href);
            }
            catch (CloudException e)
            {
               // Forbidden exception is not expected here, we are accessing with admin priveleges.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionUtil.ConvertException(e, "CloudImpl_NetworkPoolServiceImpl_GetNetworkPoolsFromProviderVdc_ProviderVdcNotFound", Client.ConnectionId));
            }

            Reference[] networkPoolRefs = null;
            if (vellatroProviderVdc != null)
            {
               // A provider VDC can back several pools, unlike an org VDC, which has at most one
               // reference.
               networkPoolRefs = vellatroProviderVdc.NetworkPoolReferences.NetworkPoolReference;
            }

            if (networkPoolRefs != null)
            {
               foreach (Reference networkPoolRef in networkPoolRefs)
               {
                  string networkPoolId = IdUtil.GetIdFromUrl(networkPoolRef.Href, NetworkPoolImpl.ApiTypeInfo.IdTypeName);
                  // Keyed by id, so a pool shared by several provider VDCs appears once.
                  ret[networkPoolId] = networkPoolRef;
               }
            }
         }
         return ret;
      }

      /// <summary>
      /// Updates the Reference objects in place, so the change is seen through the dictionary
      /// passed in; the ref parameter itself is never reassigned.
      /// </summary>
      private void FillInMissingNetworkPoolNames(ref Dictionary<string, Reference> networkPoolRefs)
      {
         IEnumerable<QueryResultNetworkPoolRecord> allNetworkPools = Client.QueryService.GetHrefRecords<QueryResultNetworkPoolRecord>();

         if (allNetworkPools != null)
         {
            foreach (var networkPool in allNetworkPools)
            {
               string id = IdUtil.GetIdFromUrl(networkPool.Href, NetworkPoolImpl.ApiTypeInfo.IdTypeName);
               // If the network pool matches one of our filtered network pool refs, we should update the name.
               if (networkPoolRefs.ContainsKey(id) && networkPool.Name != null)
               {
                  networkPoolRefs[id].Name = networkPool.Name;
               }
            }
         }
      }

      /// <summary>
      /// True as soon as any reference has a null or empty name; an empty dictionary returns false.
      /// </summary>
      private bool HasMissingNetworkPoolNames(Dictionary<string, Reference> networkPoolRefs)
      {
         foreach (var networkPoolRef in networkPoolRefs.Values)
         {
            if (String.IsNullOrEmpty(networkPoolRef.Name))
            {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// The last argument to NetworkPoolImpl is the number of networks the pool can back, worked
      /// out per pool kind; an unrecognised kind returns null, which is then yielded to the caller.
      /// </summary>
      private NetworkPoolInterop CreateNetworkPoolObject(NetworkPool networkPool)
      {
         if (networkPool is FencePool)
         {
            var networkPoolRes = (FencePool)networkPool;

            return new NetworkPoolImpl(networkPoolRes.Id, networkPoolRes.Name, networkPoolRes.Description,
                                       networkPoolRes.Href, networkPoolRes.Type, networkPoolRes.UsedNetworksCount,
                                       networkPoolRes.FenceIdCount, Client, networkPoolRes);
         }
         if (networkPool is PortGroupPool)
         {
            var networkPoolRes = (PortGroupPool)networkPool;

            return new NetworkPoolImpl(networkPoolRes.Id, networkPoolRes.Name, networkPoolRes.Description,
                                       networkPoolRes.Href, networkPoolRes.Type, networkPoolRes.UsedNetworksCount,
                                       networkPoolRes.PortGroupRefs.VimObjectRef.Length, Client, networkPoolRes);
         }
         if (networkPool is VlanPool)
         {
            var networkPoolRes = (VlanPool)networkPool;

            return new NetworkPoolImpl(networkPoolRes.Id, networkPoolRes.Name, networkPoolRes.Description,
                                       networkPoolRes.Href, networkPoolRes.Type, networkPoolRes.UsedNetworksCount,
                                       GetNetworkCountInVlanRange(networkPoolRes.VlanRange), Client, networkPoolRes);
         }

         if (networkPool is VxlanPool)
         {
            var vxlanPool = (VxlanPool)networkPool;

            // Backing network count is not available in Vxlan network pool view. To get this attribute QueryRecords service should be used.
            int? backingNetworkCount = null;
            // The query is filtered by name on the server and again by exact name on the client,
            // so names with special query characters still match exactly.
            var recordList = Client.QueryService.GetHrefRecords<QueryResultNetworkPoolRecord>("name==" + FilterUtil.ExpandQueryServiceChars(vxlanPool.Name), record => record.Name == vxlanPool.Name);
            foreach (var record in recordList)
            {
               foreach (System.Xml.XmlAttribute attr in record.AnyAttr)
               {
                  // The attribute name is compared case-insensitively; when it is absent the count
                  // stays null.
                  if (attr.Name.ToLower() == "numberofbacking")
                  {
                     backingNetworkCount = Int32.Parse(attr.Value);
                     break;
                  }
               }
            }

            return new NetworkPoolImpl(vxlanPool.Id, vxlanPool.Name, vxlanPool.Description,
                                       vxlanPool.Href, vxlanPool.Type, vxlanPool.UsedNetworksCount,
                                       backingNetworkCount, Client, vxlanPool);
         }

         return null;
      }

      private int GetNetworkCountInVlanRange(NumericRange[] numericRange)
      {
         int ret = 0;
         foreach (var range in numericRange)
         {
            // End minus start plus one per range, for example a range of 100 to 109 adds 10; the sum is
            // taken over all ranges.
            ret += (range.End - range.Start + 1);
         }
         return ret;
      }

      public IEnumerable<NetworkPoolInterop> GetCloudNetworkPoolById(string[] ids)
      {
         Client.ConnectivityService.AssertUserIsSysAdmin(Strings.CloudImpl_NetworkPoolServiceImpl_GetNetworkPool_OperationName);
         // Views are yielded in the order the view service returns them.
         var apiViews = Client.ViewService.GetCiView(ids, null, true);
         foreach (NetworkPool networkPool in apiViews)
         {
            yield return CreateNetworkPoolObject(networkPool);
         }
      }

      #endregion
   }
}
