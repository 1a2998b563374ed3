/*
 * Makes one remote call that takes a SessionId and returns a ViewClientInfo. The id and the
 * inherited MoRef are converted to wire types and sent through ViewApiServiceProxy, and the nested
 * returnval is converted back with VIConvert.ToVim. Faults are rethrown as the exception
 * FaultUtility.HandleFault returns.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class ViewClient : ViewBase {

public ViewClient(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

public ViewClientInfo ViewClient_Get(SessionId id) {
      try {
         ViewClient_GetRequestType requestType = new ViewClient_GetRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.SessionId) VIConvert.ToWsdlType(id);
         ViewClient_GetResponse1 resultType = ViewApiServiceProxy.ViewClient_Get(new ViewClient_GetRequest(requestType));
         ViewApi.ViewClientInfo resultVal = resultType.ViewClient_GetResponse.returnval;
         return (ViewClientInfo) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
