/*
 * Wraps the entitled-user-or-group operations of a remote SOAP service so that callers pass and
 * receive client-side types instead of the service's own ViewApi types. Each method builds a
 * request object and points its _this field at the managed object reference held by the ViewBase
 * base. It converts arguments with VIConvert.ToWsdlType, calls the matching ViewApiServiceProxy
 * operation, and converts the reply back with VIConvert.ToVim. Single-id methods read their value
 * from a nested returnval field, while the array methods read the array directly off the response.
 * A FaultException from any call is passed to FaultUtility.HandleFault, and the exception it
 * returns is thrown.
 */
namespace EvteTo.Hv {
   using EvteTo.Hv;
   using System.Net.Security;
   using System.Security.Authentication;
   using System.ServiceModel;

   public class EntitledUserOrGroup : ViewBase {
      /// <summary>
      /// Hands the client and reference to ViewBase; every method below reads that reference back
      /// through MoRef to tell the service which server object to act on.
      /// </summary>
      public EntitledUserOrGroup(AlvoviaClient client,
                                 ManagedObjectReference moRef) :
         base(client, moRef) {
      }

      /// <summary>
      /// Fetches the info for one user or group. The two summary-view methods below take the same
      /// steps and differ only in their request, response and result types.
      /// </summary>
      public EntitledUserOrGroupInfo EntitledUserOrGroup_Get(
         UserOrGroupId id) {
         try {
            ViewApi.EntitledUserOrGroup_GetRequestType requestType =
               new ViewApi.EntitledUserOrGroup_GetRequestType();
            // _this names the server-side object that the operation runs against, so it is set on
            // every request before sending. It is converted from the client-side reference type in
            // the same way as the other arguments.
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(id);
            // The request type is wrapped in an outer request message for the proxy call, and the
            // reply comes back wrapped too, which is why the result is read two levels deep below.
            ViewApi.EntitledUserOrGroup_GetResponse1 retVal =
               ViewApiServiceProxy.EntitledUserOrGroup_Get(
                                 new ViewApi.EntitledUserOrGroup_GetRequest(requestType));
            ViewApi.EntitledUserOrGroupInfo result =
               retVal.EntitledUserOrGroup_GetResponse.returnval;
            // ToVim maps the service type back to its client-side counterpart, and the cast gives
            // the caller the declared return type.
            return (EntitledUserOrGroupInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            // Only FaultException is intercepted here; the caller gets whatever exception
            // HandleFault builds from it, and any other exception type propagates unchanged.
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Same request, convert and unwrap sequence as EntitledUserOrGroup_Get, but it returns the
      /// local summary view for the given id.
      /// </summary>
      public EntitledUserOrGroupLocalSummaryView EntitledUserOrGroup_GetLocalSummaryView(
         UserOrGroupId id) {
         try {
            ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequestType requestType =
               new ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(id);
            ViewApi.EntitledUserOrGroup_GetLocalSummaryViewResponse1 retVal =
               ViewApiServiceProxy.EntitledUserOrGroup_GetLocalSummaryView(
                                 new ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequest(requestType));
            ViewApi.EntitledUserOrGroupLocalSummaryView result =
               retVal.EntitledUserOrGroup_GetLocalSummaryViewResponse.returnval;
            return (EntitledUserOrGroupLocalSummaryView)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Same sequence again, returning the global summary view for one id.
      /// </summary>
      public EntitledUserOrGroupGlobalSummaryView EntitledUserOrGroup_GetGlobalSummaryView(
         UserOrGroupId id) {
         try {
            ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequestType requestType =
               new ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.UserOrGroupId)VIConvert.ToWsdlType(id);
            ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewResponse1 retVal =
               ViewApiServiceProxy.EntitledUserOrGroup_GetGlobalSummaryView(
                                 new ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequest(requestType));
            ViewApi.EntitledUserOrGroupGlobalSummaryView result =
               retVal.EntitledUserOrGroup_GetGlobalSummaryViewResponse.returnval;
            return (EntitledUserOrGroupGlobalSummaryView)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Batch form of EntitledUserOrGroup_Get: the whole id array is converted in a single
      /// ToWsdlType call and sent in one request, so one round trip serves every id.
      /// </summary>
      public EntitledUserOrGroupInfo[] EntitledUserOrGroup_GetInfos(
         UserOrGroupId[] ids) {
         try {
            ViewApi.EntitledUserOrGroup_GetInfosRequestType requestType =
               new ViewApi.EntitledUserOrGroup_GetInfosRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            // The cast is to the array type, so VIConvert converts the array as a whole rather
            // than element by element in this code.
            requestType.ids = (ViewApi.UserOrGroupId[])VIConvert.ToWsdlType(ids);
            ViewApi.EntitledUserOrGroup_GetInfosResponse retVal =
               ViewApiServiceProxy.EntitledUserOrGroup_GetInfos(
                                 new ViewApi.EntitledUserOrGroup_GetInfosRequest(requestType));
            // Array replies keep the data directly in the response's ...Response1 property, with
            // no returnval wrapper, which is the reverse of the naming used by the single-value
            // replies above.
            ViewApi.EntitledUserOrGroupInfo[] result =
               retVal.EntitledUserOrGroup_GetInfosResponse1;
            return (EntitledUserOrGroupInfo[])VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Batch form of the local summary view lookup; it converts, sends and unwraps in the same
      /// way as EntitledUserOrGroup_GetInfos.
      /// </summary>
      public EntitledUserOrGroupLocalSummaryView[] EntitledUserOrGroup_GetLocalSummaryViews(
         UserOrGroupId[] ids) {
         try {
            ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequestType requestType =
               new ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.ids = (ViewApi.UserOrGroupId[])VIConvert.ToWsdlType(ids);
            ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsResponse retVal =
               ViewApiServiceProxy.EntitledUserOrGroup_GetLocalSummaryViews(
                                 new ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequest(requestType));
            ViewApi.EntitledUserOrGroupLocalSummaryView[] result =
               retVal.EntitledUserOrGroup_GetLocalSummaryViewsResponse1;
            return (EntitledUserOrGroupLocalSummaryView[])VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Batch form of the global summary view lookup, built in the same way as the other two array
      /// methods.
      /// </summary>
      public EntitledUserOrGroupGlobalSummaryView[] EntitledUserOrGroup_GetGlobalSummaryViews(
         UserOrGroupId[] ids) {
         try {
            ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequestType requestType =
               new ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.ids = (ViewApi.UserOrGroupId[])VIConvert.ToWsdlType(ids);
            ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsResponse retVal =
               ViewApiServiceProxy.EntitledUserOrGroup_GetGlobalSummaryViews(
                                 new ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequest(requestType));
            ViewApi.EntitledUserOrGroupGlobalSummaryView[] result =
               retVal.EntitledUserOrGroup_GetGlobalSummaryViewsResponse1;
            return (EntitledUserOrGroupGlobalSummaryView[])VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
