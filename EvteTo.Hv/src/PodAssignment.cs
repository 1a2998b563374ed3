/*
 * Fetches pod assignment info from the ViewApi service, either for one id or for a batch of ids.
 * Both methods use the same path as the other ViewBase wrappers: convert, call the proxy, convert
 * back, and turn a FaultException into the exception FaultUtility.HandleFault returns.
 */
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   public class PodAssignment : ViewBase {

      public PodAssignment(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      public PodAssignmentInfo PodAssignment_Get(PodAssignmentId id) {
         PodAssignmentInfo result_ = null;
         try {
            ViewApi.PodAssignment_GetRequestType requestValues_ = new ViewApi.PodAssignment_GetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PodAssignmentId)VIConvert.ToWsdlType(id);
            ViewApi.PodAssignment_GetResponse1 response_ = ViewApiServiceProxy.PodAssignment_Get(new ViewApi.PodAssignment_GetRequest(requestValues_));
            ViewApi.PodAssignmentInfo response = response_.PodAssignment_GetResponse.returnval;
            result_ = (PodAssignmentInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            // Only FaultException is caught; any other exception, including an
            // InvalidCastException from the casts above, reaches the caller unchanged.
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Sends the whole id array in one request, so three ids cost one round trip instead of three
      /// calls to PodAssignment_Get; the array comes back directly in
      /// PodAssignment_GetInfosResponse1 rather than in returnval.
      /// </summary>
      public PodAssignmentInfo[] PodAssignment_GetInfos(PodAssignmentId[] ids) {
         PodAssignmentInfo[] result_ = null;
         try {
            ViewApi.PodAssignment_GetInfosRequestType requestValues_ = new ViewApi.PodAssignment_GetInfosRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.ids = (ViewApi.PodAssignmentId[])VIConvert.ToWsdlType(ids);
            ViewApi.PodAssignment_GetInfosResponse response_ = ViewApiServiceProxy.PodAssignment_GetInfos(new ViewApi.PodAssignment_GetInfosRequest(requestValues_));
            ViewApi.PodAssignmentInfo[] response = response_.PodAssignment_GetInfosResponse1;
            result_ = (PodAssignmentInfo[])VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

   }
}
