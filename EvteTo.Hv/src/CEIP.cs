//****************************************
// CEIP
//****************************************
namespace EvteTo.Hv {
   using EvteTo.Vim;

   /// <summary>
   /// Reads and changes CEIP settings on the server object MoRef names. CEIP_Get returns one
   /// CEIPInfo, while CEIP_Update and CEIP_SetLoginType return nothing.
   /// </summary>
   public class CEIP : ViewBase {
      public CEIP(AlvoviaClient client,
         ManagedObjectReference moRef) : base(client, moRef) 
		{}

      /// <summary>
      /// The request holds only _this, and the single CEIPInfo is taken from the wrapped returnval
      /// before ToVim converts it.
      /// </summary>
      public CEIPInfo CEIP_Get() {
         CEIPInfo retVal = null;
         try {
            ViewApi.CEIP_GetRequestType requestType = new ViewApi.CEIP_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            ViewApi.CEIP_GetResponse1 param = ViewApiServiceProxy.CEIP_Get(new ViewApi.CEIP_GetRequest(requestType));
            ViewApi.CEIPInfo data = param.CEIP_GetResponse.returnval;
            retVal = ((CEIPInfo)(VIConvert.ToVim(data)));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return retVal;
      }
      /// <summary>
      /// Changes are sent as MapEntry pairs converted as one array. No key or value is checked on
      /// this side before the call.
      /// </summary>
      public void CEIP_Update(MapEntry[] updates) {
         try {
            ViewApi.CEIP_UpdateRequestType requestType = new ViewApi.CEIP_UpdateRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.updates = ((ViewApi.MapEntry[])(VIConvert.ToWsdlType(updates)));
            ViewApiServiceProxy.CEIP_Update(new ViewApi.CEIP_UpdateRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      /// <summary>
      /// The CEIPLoginTypeSpec is converted to its wire type and sent, and the reply is discarded.
      /// </summary>
      public void CEIP_SetLoginType(CEIPLoginTypeSpec type) {
         try {
            ViewApi.CEIP_SetLoginTypeRequestType requestType = new ViewApi.CEIP_SetLoginTypeRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.type = ((ViewApi.CEIPLoginTypeSpec)(VIConvert.ToWsdlType(type)));
            ViewApiServiceProxy.CEIP_SetLoginType(new ViewApi.CEIP_SetLoginTypeRequest(requestType));
         } catch ( System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
   }
}
