/*
 * Reads pod health from the ViewApi service, either for one pod or for all pods, through the same
 * request-building, proxy call and ToVim conversion used by the other ViewBase wrappers.
 */
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   public class PodHealth : ViewBase {

      public PodHealth(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      /// <param name="id">ID of the POD to query, or if null is passed in, detail info about every POD in the federation</param>
      public PodHealthInfo PodHealth_Get(PodId id) {
         PodHealthInfo result_ = null;
         try {
            ViewApi.PodHealth_GetRequestType requestValues_ = new ViewApi.PodHealth_GetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            // The id goes through ToWsdlType and the cast with no null check in this method, so a
            // null id is handed to the conversion as it is.
            requestValues_.id = (ViewApi.PodId)VIConvert.ToWsdlType(id);
            ViewApi.PodHealth_GetResponse1 response_ = ViewApiServiceProxy.PodHealth_Get(new ViewApi.PodHealth_GetRequest(requestValues_));
            ViewApi.PodHealthInfo response = response_.PodHealth_GetResponse.returnval;
            result_ = (PodHealthInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// Needs no argument; the array comes straight from PodHealth_ListResponse1, not from a
      /// returnval field, and is converted back in one ToVim call.
      /// </summary>
      public PodHealthInfo[] PodHealth_List() {
         PodHealthInfo[] result_ = null;
         try {
            ViewApi.PodHealth_ListRequestType requestValues_ = new ViewApi.PodHealth_ListRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            ViewApi.PodHealth_ListResponse response_ = ViewApiServiceProxy.PodHealth_List(new ViewApi.PodHealth_ListRequest(requestValues_));
            ViewApi.PodHealthInfo[] response = response_.PodHealth_ListResponse1;
            result_ = (PodHealthInfo[])VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }
   }
}
