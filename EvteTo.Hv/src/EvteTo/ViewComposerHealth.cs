/*
 * Makes two read-only remote calls that return ViewComposerHealthInfo: one for a single
 * VirtualCenterId and one with no filter. Both convert inputs with VIConvert.ToWsdlType, call
 * ViewApiServiceProxy against the inherited MoRef, and convert the reply with VIConvert.ToVim,
 * rethrowing faults through FaultUtility.HandleFault.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class ViewComposerHealth : ViewBase {

public ViewComposerHealth(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

/// <summary>
/// This call is keyed by a VirtualCenterId, and the info comes from the nested returnval.
/// </summary>
public ViewComposerHealthInfo ViewComposerHealth_Get(VirtualCenterId id) {
      try {
         ViewComposerHealth_GetRequestType requestType = new ViewComposerHealth_GetRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(id);
         ViewComposerHealth_GetResponse1 resultType = ViewApiServiceProxy.ViewComposerHealth_Get(new ViewComposerHealth_GetRequest(requestType));
         ViewApi.ViewComposerHealthInfo resultVal = resultType.ViewComposerHealth_GetResponse.returnval;
         return (ViewComposerHealthInfo) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// No filter is taken: only _this is set on the request, and the array is read directly off the
/// response message.
/// </summary>
public ViewComposerHealthInfo[] ViewComposerHealth_List() {
      try {
         ViewComposerHealth_ListRequestType requestType = new ViewComposerHealth_ListRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         ViewComposerHealth_ListResponse resultType = ViewApiServiceProxy.ViewComposerHealth_List(new ViewComposerHealth_ListRequest(requestType));
         ViewApi.ViewComposerHealthInfo[] resultVal = resultType.ViewComposerHealth_ListResponse1;
         return (ViewComposerHealthInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
