/*
 * Wraps resource pool data and pool tree nodes in helpers and fetches a pool tree for a host or
 * cluster through a passed Services object. A node helper hands out a cached nested helper for the
 * node's data, built over the same updates map with the prefix extended by "resourcePoolData.".
 * The data setters record the whole object under prefix + "resourcePoolData" and drop or replace
 * that cached helper so it follows the current object. Children come back as raw nodes, so reading
 * a child's data through a helper means wrapping that child separately.
 */
using System;
namespace EvteTo.Hv {

   public class ResourcePoolService {
      /** Get ResourcePoolData helper class **/
      public class ResourcePoolDataHelper {
         private ResourcePoolData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;

         public ResourcePoolDataHelper() : this(create(), null, null) {
         }

         public ResourcePoolDataHelper(ResourcePoolData vlsi) : this(vlsi, null, null) {
         }

         /// <summary>
         /// Type strings held as instance fields. getType returns the raw value without checking it
         /// against them.
         /// </summary>
         public readonly string TYPE_HOST_OR_CLUSTER = "HOST_OR_CLUSTER";
         public readonly string TYPE_RESOURCE_POOL = "RESOURCE_POOL";
         public readonly string TYPE_OTHER = "OTHER";

         /// <summary>
         /// Normalizes a null prefix and a null map. A node helper passes its own map and extended
         /// prefix here.
         /// </summary>
         public ResourcePoolDataHelper(ResourcePoolData vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public static ResourcePoolData create() {
            ResourcePoolData poolData = new ResourcePoolData();
            return poolData;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public ResourcePoolData getDataObject() {
            return vlsi;
         }

         public string getName() {
            return vlsi.Name;
         }

         public string getPath() {
            return vlsi.Path;
         }

         public string getType() {
            return vlsi.Type;
         }
      }

      /** Get ResourcePoolInfo helper class **/
      public class ResourcePoolInfoHelper {
         /// <summary>
         /// The tree node being wrapped. Its ResourcePoolData and Children are read live on each
         /// call.
         /// </summary>
         private ResourcePoolInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, Object> updates;
         /// <summary>
         /// Cached once created and reset by setResourcePoolData, so replacing the data there
         /// leaves no wrapper over the old object.
         /// </summary>
         private ResourcePoolService.ResourcePoolDataHelper wrappedResourcePoolData;

         public ResourcePoolInfoHelper() : this(create(), null, null) {
         }

         public ResourcePoolInfoHelper(ResourcePoolInfo vlsi) : this(vlsi, null, null) {
         }

         public ResourcePoolInfoHelper(ResourcePoolInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         /// <summary>
         /// Fills ResourcePoolData with an empty object, so getResourcePoolDataHelper on a
         /// parameterless helper returns a wrapper rather than null. Children is not set here.
         /// </summary>
         public static ResourcePoolInfo create() {
            return new ResourcePoolInfo {
               ResourcePoolData = ResourcePoolService.ResourcePoolDataHelper.create()
            };
         }

         /// <summary>
         /// Affects later writes here only. A data helper already cached keeps the map it was built
         /// with.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, Object>() : updates;
         }

         public ResourcePoolInfo getDataObject() {
            return vlsi;
         }

         public ResourcePoolId getId() {
            return vlsi.Id;
         }

         /// <summary>
         /// Returns null when the node has no data object; otherwise the wrapper is created once
         /// and reused. For example, with prefix "root." the wrapper's prefix is
         /// "root.resourcePoolData.".
         /// </summary>
         public ResourcePoolService.ResourcePoolDataHelper getResourcePoolDataHelper() {
            if (vlsi.ResourcePoolData == null) {
               return null;
            }
            if (wrappedResourcePoolData == null) {
               wrappedResourcePoolData = new ResourcePoolService.ResourcePoolDataHelper(vlsi.ResourcePoolData, prefix + "resourcePoolData.", updates);
            }
            return wrappedResourcePoolData;
         }

         /// <summary>
         /// Clearing the cache before recording makes the next getResourcePoolDataHelper call wrap
         /// value. Passing null records null under the key and makes that getter return null.
         /// </summary>
         public void setResourcePoolData(ResourcePoolData value) {
            vlsi.ResourcePoolData = value;
            wrappedResourcePoolData = null;
            updates[prefix + "resourcePoolData"] = vlsi.ResourcePoolData;
         }

         /// <summary>
         /// Caches a new helper over the passed helper's object on this map; entries the passed
         /// helper recorded stay in its own map. A null argument throws.
         /// </summary>
         public void setResourcePoolDataHelper(ResourcePoolService.ResourcePoolDataHelper value) {
            vlsi.ResourcePoolData = value.getDataObject();
            updates[prefix + "resourcePoolData"] = vlsi.ResourcePoolData;
            wrappedResourcePoolData = new ResourcePoolService.ResourcePoolDataHelper(
               vlsi.ResourcePoolData, prefix + "resourcePoolData.", updates);
            wrappedResourcePoolData.setUpdates(updates);
         }

         /// <summary>
         /// Builds a new list on every call and returns an empty list when vlsi.Children is null,
         /// so callers can iterate without a null check. Adding to or removing from the result
         /// leaves the node's own children unchanged.
         /// </summary>
         public System.Collections.Generic.List<EvteTo.Hv.ResourcePoolInfo> getChildren() {
            System.Collections.Generic.List<EvteTo.Hv.ResourcePoolInfo> arrayList = new System.Collections.Generic.List<EvteTo.Hv.ResourcePoolInfo>();
            if (vlsi.Children == null) {
               return arrayList;
            }
            foreach (ResourcePoolInfo res in vlsi.Children) {
               arrayList.Add(res);
            }
            return arrayList;
         }
      }

      /// <summary>
      /// Returns a helper over a fresh data object, with an empty prefix and its own map.
      /// </summary>
      public ResourcePoolService.ResourcePoolDataHelper getResourcePoolDataHelper() {
         return new ResourcePoolService.ResourcePoolDataHelper();
      }

      public ResourcePoolService.ResourcePoolInfoHelper getResourcePoolInfoHelper() {
         return new ResourcePoolService.ResourcePoolInfoHelper();
      }

      /// <summary>
      /// Returns the service's root node unchanged. The single-argument ResourcePoolInfoHelper
      /// constructor wraps such a node with an empty prefix and a new map.
      /// </summary>
      public EvteTo.Hv.ResourcePoolInfo ResourcePool_GetResourcePoolTree(Services service, HostOrClusterId hostOrCluster) {
         return service.ResourcePool.ResourcePool_GetResourcePoolTree(hostOrCluster);
      }

      /// <summary>
      /// Creates a new reference on every call, with Type and Value both set to the same fixed
      /// name.
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference { Type = "ResourcePool", Value = "ResourcePool" };
      }
   }
}
