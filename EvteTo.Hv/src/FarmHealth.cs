/*
 * Reads the health info of one farm, identified by FarmId, from the remote service. It sets _this
 * from MoRef, converts the id with VIConvert, and unwraps the reply from returnval before
 * converting it back. A FaultException is rethrown as the exception FaultUtility.HandleFault
 * builds.
 */
namespace EvteTo.Hv {
   using EvteTo.Hv;
   using System.Net.Security;
   using System.Security.Authentication;
   using System.ServiceModel;

   public class FarmHealth : ViewBase {
      public FarmHealth(AlvoviaClient client,
                        ManagedObjectReference moRef) :
         base(client, moRef) {
      }

      /// <summary>
      /// The FarmId names which farm to report on, and MoRef names the health object the call runs
      /// against.
      /// </summary>
      public FarmHealthInfo FarmHealth_Get(
         FarmId id) {
         try {
            ViewApi.FarmHealth_GetRequestType requestType =
               new ViewApi.FarmHealth_GetRequestType();
            requestType._this = (ViewApi.ManagedObjectReference)VIConvert.ToWsdlType(this.MoRef);
            requestType.id = (ViewApi.FarmId)VIConvert.ToWsdlType(id);
            ViewApi.FarmHealth_GetResponse1 retVal =
               ViewApiServiceProxy.FarmHealth_Get(
                                 new ViewApi.FarmHealth_GetRequest(requestType));
            ViewApi.FarmHealthInfo result =
               retVal.FarmHealth_GetResponse.returnval;
            return (FarmHealthInfo)VIConvert.ToVim(result);
         } catch (FaultException ex) {
            throw FaultUtility.HandleFault(ex);
         }
      }
   }
}
