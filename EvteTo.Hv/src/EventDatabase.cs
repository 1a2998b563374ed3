/*
 * Exposes the event database object of the remote service through three calls: one reads its info,
 * one sends updates, and one clears it. Each call stamps the request with this object's MoRef and
 * converts arguments through VIConvert. It sends the request through ViewApiServiceProxy and
 * rethrows service faults as the exception that FaultUtility.HandleFault produces.
 */
namespace EvteTo.Hv {
   using EvteTo.Hv;
   using System.Net.Security;
   using System.Security.Authentication;
   using System.ServiceModel;

   public class EventDatabase : ViewBase {
      public EventDatabase(AlvoviaClient client,
                           ManagedObjectReference moRef) :
         base(client, moRef) {
      }

      /// <summary>
      /// Takes no id because the target object is fully identified by MoRef. The info is unwrapped
      /// from returnval and converted back with ToVim.
      /// </summary>
      public EventDatabaseInfo EventDatabase_Get() {
         try {
            ViewApi.EventDatabase_GetRequestType requestType =
               new ViewApi.EventDatabase_GetRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            ViewApi.EventDatabase_GetResponse1 retVal =
               ViewApiServiceProxy.EventDatabase_Get(
                                 new ViewApi.EventDatabase_GetRequest(requestType));
            ViewApi.EventDatabaseInfo result =
               retVal.EventDatabase_GetResponse.returnval;
            return (EventDatabaseInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Sends the update entries as one converted array. Nothing is returned, so the only sign of
      /// failure is the exception from HandleFault.
      /// </summary>
      public void EventDatabase_Update(
         MapEntry[] updates) {
         try {
            ViewApi.EventDatabase_UpdateRequestType requestType =
               new ViewApi.EventDatabase_UpdateRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            // The MapEntry array is mapped to the service's MapEntry type in one call before being
            // attached to the request.
            requestType.updates = (ViewApi.MapEntry[])VIConvert.ToWsdlType(updates);
            ViewApiServiceProxy.EventDatabase_Update(
                                 new ViewApi.EventDatabase_UpdateRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }

      /// <summary>
      /// Builds a request carrying only _this, so the clear applies to whatever object MoRef refers
      /// to. Nothing is returned on success.
      /// </summary>
      public void EventDatabase_Clear() {
         try {
            ViewApi.EventDatabase_ClearRequestType requestType =
               new ViewApi.EventDatabase_ClearRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            ViewApiServiceProxy.EventDatabase_Clear(
                                 new ViewApi.EventDatabase_ClearRequest(requestType));
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
