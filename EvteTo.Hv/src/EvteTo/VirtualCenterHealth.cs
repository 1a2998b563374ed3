/*
 * Makes two read-only remote calls that return VirtualCenterHealthInfo: one for a given
 * VirtualCenterId and one with no filter. Each converts inputs with VIConvert.ToWsdlType, calls
 * ViewApiServiceProxy against the inherited MoRef, and converts the reply with VIConvert.ToVim.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class VirtualCenterHealth : ViewBase {

public VirtualCenterHealth(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

/// <summary>
/// The single result is read from the nested returnval before conversion, and faults are rethrown
/// via FaultUtility.HandleFault.
/// </summary>
public VirtualCenterHealthInfo VirtualCenterHealth_Get(VirtualCenterId id) {
      try {
         VirtualCenterHealth_GetRequestType requestType = new VirtualCenterHealth_GetRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.id = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(id);
         VirtualCenterHealth_GetResponse1 resultType = ViewApiServiceProxy.VirtualCenterHealth_Get(new VirtualCenterHealth_GetRequest(requestType));
         ViewApi.VirtualCenterHealthInfo resultVal = resultType.VirtualCenterHealth_GetResponse.returnval;
         return (VirtualCenterHealthInfo) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

/// <summary>
/// Only _this is set on the request, and the array is read directly off the response message.
/// </summary>
public VirtualCenterHealthInfo[] VirtualCenterHealth_List() {
      try {
         VirtualCenterHealth_ListRequestType requestType = new VirtualCenterHealth_ListRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         VirtualCenterHealth_ListResponse resultType = ViewApiServiceProxy.VirtualCenterHealth_List(new VirtualCenterHealth_ListRequest(requestType));
         ViewApi.VirtualCenterHealthInfo[] resultVal = resultType.VirtualCenterHealth_ListResponse1;
         return (VirtualCenterHealthInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
