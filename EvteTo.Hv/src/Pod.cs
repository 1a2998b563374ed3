/*
 * Reads, lists and updates pods through the ViewApi service, each method wrapping one proxy call.
 * Arguments are converted to ViewApi types with VIConvert.ToWsdlType, results come back through
 * VIConvert.ToVim, and a FaultException is replaced by the exception FaultUtility.HandleFault
 * returns.
 */
using EvteTo.Hv;

namespace EvteTo.Hv {
   using ViewApi;
   using System.ServiceModel;

   public class Pod : ViewBase {

      public Pod(AlvoviaClient client, ManagedObjectReference moRef)
         : base(client, moRef) {
      }

      /// <param name="id">ID of the instance to fetch   NOTE: If an error occurs, a fault is thrown.</param>
      public PodInfo Pod_Get(PodId id) {
         // Assigned only when the call and the conversion succeed; the catch always throws, so a
         // fault never reaches the return.
         PodInfo result_ = null;
         try {
            ViewApi.Pod_GetRequestType requestValues_ = new ViewApi.Pod_GetRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PodId)VIConvert.ToWsdlType(id);
            ViewApi.Pod_GetResponse1 response_ = ViewApiServiceProxy.Pod_Get(new ViewApi.Pod_GetRequest(requestValues_));
            ViewApi.PodInfo response = response_.Pod_GetResponse.returnval;
            result_ = (PodInfo)VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <summary>
      /// The list response carries the array directly in Pod_ListResponse1 instead of in a
      /// returnval field, and the whole array is converted back in one ToVim call.
      /// </summary>
      public PodInfo[] Pod_List() {
         PodInfo[] result_ = null;
         try {
            ViewApi.Pod_ListRequestType requestValues_ = new ViewApi.Pod_ListRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            ViewApi.Pod_ListResponse response_ = ViewApiServiceProxy.Pod_List(new ViewApi.Pod_ListRequest(requestValues_));
            ViewApi.PodInfo[] response = response_.Pod_ListResponse1;
            result_ = (PodInfo[])VIConvert.ToVim(response);
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
         return result_;
      }

      /// <param name="updates">Updates to make to the opaque string maps.</param>
      public void Pod_Update(PodId id, MapEntry[] updates) {
         try {
            ViewApi.Pod_UpdateRequestType requestValues_ = new ViewApi.Pod_UpdateRequestType();
            requestValues_._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(MoRef);
            requestValues_.id = (ViewApi.PodId)VIConvert.ToWsdlType(id);
            // Every entry goes in this one request; the method returns nothing, so completion
            // shows only as the absence of an exception.
            requestValues_.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApi.Pod_UpdateResponse1 response_ = ViewApiServiceProxy.Pod_Update(new ViewApi.Pod_UpdateRequest(requestValues_));
         } catch (FaultException exception_) {
            throw FaultUtility.HandleFault(exception_);
         }
      }

   }
}
