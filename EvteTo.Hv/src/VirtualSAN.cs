namespace EvteTo.Hv {
using System.ServiceModel;
using ViewApi = global::ViewApi;

/// <summary>
/// Client-side wrapper for the VirtualSAN service. Each method sends one request bound to this
/// object's MoRef and unwraps the matching response. No state is kept between calls.
/// </summary>
public class VirtualSAN : ViewBase {
   /// <summary>
   /// The MoRef passed in decides which server-side object every request in this class addresses.
   /// Services builds it with Type and Value both set to "VirtualSAN".
   /// </summary>
   public VirtualSAN(AlvoviaClient client, ManagedObjectReference moRef) :
      base(client, moRef) {
   }


   /// <summary>
   /// <para>Checks whether a virtual center supports EvteTo Virtual SAN or not.</para>
   /// 
   /// </summary>
   /// <param name="virtualCenter"> <para>The virtual center id to use.</para>
   ///  This parameter is <see langword="optional"/>.
   /// </param>
   /// <returns>
   /// <para>virtual center id indicating whether the virtual center supports Virtual SAN or not. </para>
   /// </returns>
   public string VirtualSAN_IsSupportedByVirtualCenter(VirtualCenterId virtualCenter) {
      // Only FaultException is caught. Any other failure, such as a communication or timeout
      // error, goes to the caller unchanged.
      try {
         ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequestType requestValue = new ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequestType();
         // Every request carries this object's reference as _this, which tells the server which
         // managed object handles the call.
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         // The optional id passes straight through VIConvert. No local null check is made, so what
         // a null id means is left to the conversion and the server.
         requestValue.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         ViewApi.VirtualSAN_IsSupportedByVirtualCenterResponse1 response = ViewApiServiceProxy.VirtualSAN_IsSupportedByVirtualCenter(new ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequest(requestValue));
         // The string comes back as sent by the server, with no VIConvert step, unlike the cost
         // methods below.
         return response.VirtualSAN_IsSupportedByVirtualCenterResponse.returnval;
      } catch (FaultException ex) {
         // HandleFault returns an exception and does not throw one, so the throw here is what ends
         // the method. If it were dropped, control would fall off the catch without a return value
         // and the code would not compile.
         throw FaultUtility.HandleFault(ex);
      }
   }


   /// <summary>
   /// <para>Checks whether a host or a cluster supports Virtual SAN or not.</para>
   /// 
   /// </summary>
   /// <param name="hostOrCluster"> <para>Host or cluster id.</para>
   ///  This parameter is <see langword="optional"/>.
   /// </param>
   /// <returns>
   /// <para>virtual center id indicating whether the host or cluster supports Virtual SAN or not. </para>
   /// </returns>
   public string VirtualSAN_IsSupportedByHostOrCluster(HostOrClusterId hostOrCluster) {
      try {
         ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequestType requestValue = new ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequestType();
         // The same _this binding as the other calls. Only the payload field differs, here a host
         // or cluster id.
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         requestValue.hostOrCluster = (ViewApi.HostOrClusterId) VIConvert.ToWsdlType(hostOrCluster);
         ViewApi.VirtualSAN_IsSupportedByHostOrClusterResponse1 response = ViewApiServiceProxy.VirtualSAN_IsSupportedByHostOrCluster(new ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequest(requestValue));
         // The server's string is passed through unchanged, with no conversion to a client type.
         return response.VirtualSAN_IsSupportedByHostOrClusterResponse.returnval;
      } catch (FaultException ex) {
         // Server faults are turned into the library's own exception type, as in the other
         // methods.
         throw FaultUtility.HandleFault(ex);
      }
   }


   /// <summary>
   /// <para>Provide the estimate capacity and rate of growth for vsan datastore, when linked clone pool is being
     /// provisioned.</para>
   /// 
   /// </summary>
   /// <param name="virtualCenter"> <para>Virtual Center</para>
   ///  This parameter is <see langword="optional"/>.
   /// </param>
   /// <param name="isPersistent"> <para>Indicates if it is persistent or non-persistent.</para>
   /// </param>
   /// <returns>
   /// <para>Estimate capacity and rate of growth. </para>
   /// </returns>
   public VsanDatastoreCost VirtualSAN_GetVsanDatastoreCostForLinkedClone(VirtualCenterId virtualCenter, bool isPersistent) {
      try {
         ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequestType requestValue = new ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequestType();
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         requestValue.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         // isPersistent is a plain bool and is copied without conversion. It is always sent, even
         // when the virtual center id is left out.
         requestValue.isPersistent = isPersistent;
         ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1 response = ViewApiServiceProxy.VirtualSAN_GetVsanDatastoreCostForLinkedClone(new ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest(requestValue));
         // The wire result is mapped back through VIConvert.ToVim and cast. The cast assumes the
         // conversion yields a VsanDatastoreCost, and an InvalidCastException would escape the
         // catch because it is not a FaultException.
         return (VsanDatastoreCost) VIConvert.ToVim(response.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse.returnval);
      } catch (FaultException ex) {
         throw FaultUtility.HandleFault(ex);
      }
   }


   /// <summary>
   /// <para>Provide the estimate capacity and rate of growth for vsan datastore, when instant clone
     /// pool is being provisioned.</para>
   /// 
   /// </summary>
   /// <param name="virtualCenter"> <para>Virtual Center</para>
   ///  This parameter is <see langword="optional"/>.
   /// </param>
   /// <param name="isPersistent"> <para>Indicates if it is persistent or non-persistent.</para>
   /// </param>
   /// <returns>
   /// <para>Estimate capacity and rate of growth. </para>
   /// </returns>
   public VsanDatastoreCost VirtualSAN_GetVsanDatastoreCostForInstantClone(VirtualCenterId virtualCenter, bool isPersistent) {
      try {
         ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequestType requestValue = new ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequestType();
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         requestValue.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         // This matches the linked-clone variant except for the request and response types.
         requestValue.isPersistent = isPersistent;
         ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1 response = ViewApiServiceProxy.VirtualSAN_GetVsanDatastoreCostForInstantClone(new ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest(requestValue));
         // The cast from ToVim behaves as in the linked-clone cost method.
         return (VsanDatastoreCost) VIConvert.ToVim(response.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse.returnval);
      } catch (FaultException ex) {
         throw FaultUtility.HandleFault(ex);
      }
   }


   /// <summary>
   /// <para>Provide the estimate capacity and rate of growth for vsan datastore, when fullclone pool is being
     /// provisioned, this may be used to estimate the capacity/growth rate for tasks like
     /// template creation.</para>
   /// 
   /// </summary>
   /// <param name="virtualCenter"> <para>Virtual Center</para>
   ///  This parameter is <see langword="optional"/>.
   /// </param>
   /// <param name="isPersistent"> <para>Indicates if it is persistent or non-persistent.</para>
   /// </param>
   /// <returns>
   /// <para>Estimate capacity and rate of growth. </para>
   /// </returns>
   public VsanDatastoreCost VirtualSAN_GetVsanDatastoreCostForFullClone(VirtualCenterId virtualCenter, bool isPersistent) {
      try {
         ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequestType requestValue = new ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequestType();
         requestValue._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
         requestValue.virtualCenter = (ViewApi.VirtualCenterId) VIConvert.ToWsdlType(virtualCenter);
         // Only the request and response types differ from the other two cost methods.
         requestValue.isPersistent = isPersistent;
         ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1 response = ViewApiServiceProxy.VirtualSAN_GetVsanDatastoreCostForFullClone(new ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequest(requestValue));
         return (VsanDatastoreCost) VIConvert.ToVim(response.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse.returnval);
      } catch (FaultException ex) {
         throw FaultUtility.HandleFault(ex);
      }
   }
}
}
