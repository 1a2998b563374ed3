namespace EvteTo.Hv {
using System.ServiceModel;
using ViewApi = global::ViewApi;

/// <summary>
/// Wrapper for the VmTemplate service, which lists templates either by virtual center or by
/// datacenter.
/// </summary>
public class VmTemplate : ViewBase {
   public VmTemplate(AlvoviaClient client, ManagedObjectReference moRef) :
      base(client, moRef) {
   }


   /// <summary> List the virtual machine templates </summary>
   /// 
   /// <param name="virtualCenter"> 
   /// <para> The virtual center moref to use. </para>
   /// This parameter is <see langword="optional"/>.
   /// </param>
   public VmTemplateInfo[] VmTemplate_List(VirtualCenterId virtualCenter) {
      // Both list methods follow the same request, call and fault-conversion order used across
      // these wrappers.
      try {
         ViewApi.VmTemplate_ListRequestType requestValue = new ViewApi.VmTemplate_ListRequestType();
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         requestValue.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         ViewApi.VmTemplate_ListResponse response = ViewApiServiceProxy.VmTemplate_List(new ViewApi.VmTemplate_ListRequest(requestValue));
         // The array sits in the field named VmTemplate_ListResponse1, unlike the returnval field
         // the other responses use. The cast to an array type assumes ToVim keeps the result as an
         // array.
         return (VmTemplateInfo[]) VIConvert.ToVim(response.VmTemplate_ListResponse1);
      } catch (FaultException ex) {
         throw FaultUtility.HandleFault(ex);
      }
   }


   /// <summary> List the virtual machine template in the given datacenter </summary>
   /// 
   /// <param name="datacenter"> 
   /// <para> The datacenter to use. </para>
   /// This parameter is <see langword="optional"/>.
   /// </param>
   public VmTemplateInfo[] VmTemplate_ListByDatacenter(DatacenterId datacenter) {
      try {
         ViewApi.VmTemplate_ListByDatacenterRequestType requestValue = new ViewApi.VmTemplate_ListByDatacenterRequestType();
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         requestValue.datacenter = (ViewApi.DatacenterId) VIConvert.ToWsdlType(datacenter);
         ViewApi.VmTemplate_ListByDatacenterResponse response = ViewApiServiceProxy.VmTemplate_ListByDatacenter(new ViewApi.VmTemplate_ListByDatacenterRequest(requestValue));
         // Here too the result comes from the ...Response1 field instead of returnval.
         return (VmTemplateInfo[]) VIConvert.ToVim(response.VmTemplate_ListByDatacenterResponse1);
      } catch (FaultException ex) {
         throw FaultUtility.HandleFault(ex);
      }
   }
}
}
