// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ClusterComputeResource : ComputeResource
   {
      /// <summary>
      /// Passes client and moref to the ComputeResource constructor, so a cluster also carries
      /// ResourcePool, Host and the other members declared there.
      /// </summary>
      public ClusterComputeResource(VimClient client, ManagedObjectReference moref) : base(client, moref)
      {
      }

      /// <summary>
      /// Configuration, Recommendation and DrsRecommendation are auto-properties; reading them
      /// sends no request, and no method here assigns them.
      /// </summary>
      public ClusterConfigInfo Configuration { get; set; }

      public ClusterRecommendation[] Recommendation { get; set; }

      public ClusterDrsRecommendation[] DrsRecommendation { get; set; }

      /// <summary>
      /// All four arguments go unchanged into one AddHost_TaskRequestType. Unlike
      /// ComputeResource.ReconfigureComputeResource, nothing here waits: the reference from
      /// VimMethod.Invoke is returned at once for the caller to follow.
      /// </summary>
      public ManagedObjectReference AddHost_Task(HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license)
      {
         var requestType = new AddHost_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         requestType.asConnected = asConnected;
         requestType.resourcePool = resourcePool;
         requestType.license = license;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// key is sent as given, and any result of the call is discarded.
      /// </summary>
      public void ApplyRecommendation(string key)
      {
         var requestType = new ApplyRecommendationRequestType();
         requestType._this = MoRef;
         requestType.key = key;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Sends only MoRef and returns the bare reference from VimMethod.Invoke without building a
      /// view around it.
      /// </summary>
      public ManagedObjectReference EvcManager()
      {
         var requestType = new EvcManagerRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference MoveHostInto_Task(ManagedObjectReference host, ManagedObjectReference resourcePool)
      {
         var requestType = new MoveHostInto_TaskRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         requestType.resourcePool = resourcePool;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// placementSpec is sent as is, and the PlacementResult is returned exactly as
      /// VimMethod.Invoke yields it.
      /// </summary>
      public PlacementResult PlaceVm(PlacementSpec placementSpec)
      {
         var requestType = new PlaceVmRequestType();
         requestType._this = MoRef;
         requestType.placementSpec = placementSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// modify is copied into the request next to spec. Like AddHost_Task and MoveHostInto_Task,
      /// this method returns the reference straight away and does not wait.
      /// </summary>
      public ManagedObjectReference ReconfigureCluster_Task(ClusterConfigSpec spec, bool modify)
      {
         var requestType = new ReconfigureCluster_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         requestType.modify = modify;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Sends a request that carries only MoRef; it neither updates Recommendation nor returns
      /// anything.
      /// </summary>
      public void RefreshRecommendation()
      {
         var requestType = new RefreshRecommendationRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns the advanced runtime info directly from VimMethod.Invoke, with no property on this
      /// class holding a copy.
      /// </summary>
      public ClusterDasAdvancedRuntimeInfo RetrieveDasAdvancedRuntimeInfo()
      {
         var requestType = new RetrieveDasAdvancedRuntimeInfoRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
