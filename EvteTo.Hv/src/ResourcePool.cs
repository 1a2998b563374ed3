namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for reading the resource pool tree under a host or cluster.
   /// </summary>
   public
   class ResourcePool : ViewBase {
      
      public ResourcePool(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Get the entire resource pool tree associated with given host or cluster.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View VDI Farms</li>
      /// <li>VIEW RDS Farms</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="hostOrCluster">Id of host/cluster.</param>
      /// <returns>The resource pool tree.</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If id doesn't exist.
      /// </exception>
      public ResourcePoolInfo ResourcePool_GetResourcePoolTree(HostOrClusterId hostOrCluster) {
         // This stays null until the reply has been converted. A fault throws instead of
         // returning.
         ResourcePoolInfo o = null;
         try {
            ViewApi.ResourcePool_GetResourcePoolTreeRequestType requestType = new ViewApi.ResourcePool_GetResourcePoolTreeRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // A single HostOrClusterId addresses either a host or a cluster. The service resolves
            // which one.
            requestType.hostOrCluster = ((ViewApi.HostOrClusterId)(VIConvert.ToWsdlType(hostOrCluster)));
            ViewApi.ResourcePool_GetResourcePoolTreeResponse1 res = ViewApiServiceProxy.ResourcePool_GetResourcePoolTree(new ViewApi.ResourcePool_GetResourcePoolTreeRequest(requestType));
            ViewApi.ResourcePoolInfo ret = res.ResourcePool_GetResourcePoolTreeResponse.returnval;
            // The whole tree arrives as one ResourcePoolInfo, converted in a single ToVim call.
            o = ((ResourcePoolInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
