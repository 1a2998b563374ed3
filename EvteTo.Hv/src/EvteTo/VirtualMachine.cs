/*
 * Lists VirtualMachineInfo entries under one VirtualCenterId through a single remote call. Inputs
 * are converted to wire types before the proxy call, and the reply is converted back with
 * VIConvert.ToVim afterwards.
 */
using ViewApi;

namespace EvteTo {
namespace Hv {

public class VirtualMachine : ViewBase {

public VirtualMachine(AlvoviaClient client, ManagedObjectReference moRef)
      : base(client, moRef) {
}

/// <summary>
/// The array is read directly off the response message, and faults leave as the exception
/// FaultUtility.HandleFault returns.
/// </summary>
public VirtualMachineInfo[] VirtualMachine_List(VirtualCenterId virtualCenter) {
      try {
         VirtualMachine_ListRequestType requestType = new VirtualMachine_ListRequestType();
         requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(MoRef);
         requestType.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         VirtualMachine_ListResponse resultType = ViewApiServiceProxy.VirtualMachine_List(new VirtualMachine_ListRequest(requestType));
         ViewApi.VirtualMachineInfo[] resultVal = resultType.VirtualMachine_ListResponse1;
         return (VirtualMachineInfo[]) VIConvert.ToVim(resultVal);
      } catch (System.ServiceModel.FaultException e) {
         throw FaultUtility.HandleFault(e);
      }
}

} // end class
} // end namespace Hv
} // end namespace EvteTo
