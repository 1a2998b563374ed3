namespace EvteTo.Hv {
using System.ServiceModel;
using ViewApi = global::ViewApi;

/// <summary>
/// Wrapper for the VmFolder service, and one of the service objects created by Services.
/// </summary>
public class VmFolder : ViewBase {
   public VmFolder(AlvoviaClient client, ManagedObjectReference moRef) :
      base(client, moRef) {
   }


   /// <summary> Retrieve VM folder information tree </summary>
   /// 
   /// <param name="datacenter"> 
   /// <para> Input datacenter object to fetch VM hierarchy of that object. </para>
   /// This parameter is <see langword="optional"/>.
   /// </param>
   /// 
   /// <returns>
   /// <para> list of VM folder entries </para></returns>
   public VmFolderInfo VmFolder_GetVmFolderTree(DatacenterId datacenter) {
      // The same pattern as the other wrappers: build the request, bind _this, convert the
      // arguments, call the proxy, and convert faults.
      try {
         ViewApi.VmFolder_GetVmFolderTreeRequestType requestValue = new ViewApi.VmFolder_GetVmFolderTreeRequestType();
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         requestValue.datacenter = (ViewApi.DatacenterId) VIConvert.ToWsdlType(datacenter);
         ViewApi.VmFolder_GetVmFolderTreeResponse1 response = ViewApiServiceProxy.VmFolder_GetVmFolderTree(new ViewApi.VmFolder_GetVmFolderTreeRequest(requestValue));
         // The returned folder tree is converted to the client type through ToVim before the cast.
         return (VmFolderInfo) VIConvert.ToVim(response.VmFolder_GetVmFolderTreeResponse.returnval);
      } catch (FaultException ex) {
         throw FaultUtility.HandleFault(ex);
      }
   }
}
}
