/*
 * Reads pod endpoint info from the ViewApi service, one endpoint by its id or all endpoints of a
 * given pod, converting arguments to ViewApi types before each proxy call and the results back
 * afterwards.
 */
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   public class PodEndpoint : ViewBase {

      public PodEndpoint(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      /// <summary>
      /// The result stays null until the converted returnval is assigned; a fault skips the return
      /// entirely because the catch always throws.
      /// </summary>
      public PodEndpointInfo PodEndpoint_Get(PodEndpointId id) {
         PodEndpointInfo result_ = null;
         try {
            ViewApi.PodEndpoint_GetRequestType requestValues_ = new ViewApi.PodEndpoint_GetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PodEndpointId)VIConvert.ToWsdlType(id);
            ViewApi.PodEndpoint_GetResponse1 response_ = ViewApiServiceProxy.PodEndpoint_Get(new ViewApi.PodEndpoint_GetRequest(requestValues_));
            ViewApi.PodEndpointInfo response = response_.PodEndpoint_GetResponse.returnval;
            result_ = (PodEndpointInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Takes a PodId rather than an endpoint id, so the listing is scoped to one pod; the array
      /// arrives directly in PodEndpoint_ListResponse1 and is converted back in a single ToVim
      /// call.
      /// </summary>
      public PodEndpointInfo[] PodEndpoint_List(PodId pod) {
         PodEndpointInfo[] result_ = null;
         try {
            ViewApi.PodEndpoint_ListRequestType requestValues_ = new ViewApi.PodEndpoint_ListRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.pod = (ViewApi.PodId)VIConvert.ToWsdlType(pod);
            ViewApi.PodEndpoint_ListResponse response_ = ViewApiServiceProxy.PodEndpoint_List(new ViewApi.PodEndpoint_ListRequest(requestValues_));
            ViewApi.PodEndpointInfo[] response = response_.PodEndpoint_ListResponse1;
            result_ = (PodEndpointInfo[])VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }
   }
}
