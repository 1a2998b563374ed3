//****************************************
// CONNECTION SERVER
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Get, update and list operations for connection servers, plus a query for known domains, all
   /// sent against the object MoRef names.
   /// </summary>
   public class ConnectionServer : ViewBase {
      public ConnectionServer(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// Returns one ConnectionServerInfo for the given ConnectionServerId, unwrapped from
      /// returnval.
      /// </summary>
      public ConnectionServerInfo ConnectionServer_Get(ConnectionServerId id) {
         ConnectionServerInfo retVal = null;
         try {
            ViewApi.ConnectionServer_GetRequestType requestType = new ViewApi.ConnectionServer_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.ConnectionServerId)(VIConvert.ToWsdlType(id)));
            ViewApi.ConnectionServer_GetResponse1 param = ViewApiServiceProxy.ConnectionServer_Get(new ViewApi.ConnectionServer_GetRequest(requestType));
            ViewApi.ConnectionServerInfo data = param.ConnectionServer_GetResponse.returnval;
            retVal = ((ConnectionServerInfo)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Sends the id with MapEntry updates converted as one array. Nothing is returned, so callers
      /// that need the new state must call ConnectionServer_Get afterwards.
      /// </summary>
      public void ConnectionServer_Update(ConnectionServerId id, MapEntry[] updates) {
         try {
            ViewApi.ConnectionServer_UpdateRequestType requestType = new ViewApi.ConnectionServer_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.ConnectionServerId)(VIConvert.ToWsdlType(id)));
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApiServiceProxy.ConnectionServer_Update(new ViewApi.ConnectionServer_UpdateRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// Lists every ConnectionServerInfo the server reports, read from the reply's Response1
      /// member.
      /// </summary>
      public ConnectionServerInfo[] ConnectionServer_List() {
         ConnectionServerInfo[] retVal = null;
         try {
            ViewApi.ConnectionServer_ListRequestType requestType = new ViewApi.ConnectionServer_ListRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.ConnectionServer_ListResponse param = ViewApiServiceProxy.ConnectionServer_List(new ViewApi.ConnectionServer_ListRequest(requestType));
            ViewApi.ConnectionServerInfo[] data = param.ConnectionServer_ListResponse1;
            retVal = ((ConnectionServerInfo[])(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Differs from the other methods: strings need no conversion, so the array is returned as
      /// received, without ToVim. Callers get the same array reference the proxy returned.
      /// </summary>
      public string[] ConnectionServer_GetKnownDomains() {
         string[] retVal = null;
         try {
            ViewApi.ConnectionServer_GetKnownDomainsRequestType requestType = new ViewApi.ConnectionServer_GetKnownDomainsRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.ConnectionServer_GetKnownDomainsResponse param = ViewApiServiceProxy.ConnectionServer_GetKnownDomains(new ViewApi.ConnectionServer_GetKnownDomainsRequest(requestType));
            string[] data = param.ConnectionServer_GetKnownDomainsResponse1;
            retVal = data;
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
   }
}
