//****************************************
// CONNECTION SERVER HEALTH
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Health lookups keyed by ConnectionServerId, the same id type that ConnectionServer_Get and
   /// ConnectionServer_Update take.
   /// </summary>
   public class ConnectionServerHealth : ViewBase {
      public ConnectionServerHealth(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// The id is converted to its wire type, and the single health record is unwrapped from
      /// returnval and converted back with ToVim.
      /// </summary>
      public ConnectionServerHealthInfo ConnectionServerHealth_Get(ConnectionServerId id) {
         ConnectionServerHealthInfo retVal = null;
         try {
            ViewApi.ConnectionServerHealth_GetRequestType requestType = new ViewApi.ConnectionServerHealth_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.ConnectionServerId)(VIConvert.ToWsdlType(id)));
            ViewApi.ConnectionServerHealth_GetResponse1 param = ViewApiServiceProxy.ConnectionServerHealth_Get(new ViewApi.ConnectionServerHealth_GetRequest(requestType));
            ViewApi.ConnectionServerHealthInfo data = param.ConnectionServerHealth_GetResponse.returnval;
            retVal = ((ConnectionServerHealthInfo)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Takes no argument beyond _this and returns the whole health array, converted in one ToVim
      /// call.
      /// </summary>
      public ConnectionServerHealthInfo[] ConnectionServerHealth_List() {
         ConnectionServerHealthInfo[] retVal = null;
         try {
            ViewApi.ConnectionServerHealth_ListRequestType requestType = new ViewApi.ConnectionServerHealth_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.ConnectionServerHealth_ListResponse param = ViewApiServiceProxy.ConnectionServerHealth_List(new ViewApi.ConnectionServerHealth_ListRequest(requestType));
            ViewApi.ConnectionServerHealthInfo[] data = param.ConnectionServerHealth_ListResponse1;
            retVal = ((ConnectionServerHealthInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
