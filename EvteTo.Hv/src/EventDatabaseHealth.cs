/*
 * Reads the health info of the event database object on the remote service. The request names the
 * object through MoRef, and the reply is unwrapped from returnval and converted back with
 * VIConvert.ToVim. Service faults are rethrown as the exception that FaultUtility.HandleFault
 * returns.
 */
namespace EvteTo.Hv {
   using EvteTo.Hv;
   using System.Net.Security;
   using System.Security.Authentication;
   using System.ServiceModel;

   public class EventDatabaseHealth : ViewBase {
      public EventDatabaseHealth(AlvoviaClient client,
                                 ManagedObjectReference moRef) :
         base(client, moRef) {
      }

      /// <summary>
      /// Takes no id because MoRef alone identifies the target.
      /// </summary>
      public EventDatabaseHealthInfo EventDatabaseHealth_Get() {
         try {
            ViewApi.EventDatabaseHealth_GetRequestType requestType =
               new ViewApi.EventDatabaseHealth_GetRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            ViewApi.EventDatabaseHealth_GetResponse1 retVal =
               ViewApiServiceProxy.EventDatabaseHealth_Get(
                                 new ViewApi.EventDatabaseHealth_GetRequest(requestType));
            ViewApi.EventDatabaseHealthInfo result =
               retVal.EventDatabaseHealth_GetResponse.returnval;
            return (EventDatabaseHealthInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
