/*
 * Narrows lists of datacenters, hosts and clusters to those related to given VMs, hosts, clusters
 * or resource pools, builds a slash-style inventory path for an entity, and lists roles and
 * privileges. The filter methods resolve each related object to a managed object reference on the
 * current `_client` and hand the collected references to `ApplyFilter` together with the candidate
 * list. The `Get...By...` helpers each build one property-collector request from a start object,
 * traversal specs and a property spec, and return whatever `RetrieveProperties` yields.
 * `GetInventoryPath` collects an entity and all its ancestors in one call and then walks the
 * parent links. `GetRole` and `GetPrivilege` refresh the authorization manager's view data before
 * reading it, then apply name and id filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class InventoryServiceImpl : InventoryService
   {
      /// <summary>
      /// Maps VMs to their datacenters through `GetDatacenterByVm`, keeping one reference per
      /// datacenter. A `VimException` for one VM is passed to the error service and the loop
      /// carries on with the next VM, so a single bad VM does not abort the whole filter.
      /// </summary>
      private IEnumerable<DatacenterInterop> ApplyVmFilter(IEnumerable<DatacenterInterop> dcList, IList<VirtualMachineInterop> vmList)
      {
         // Keyed by the reference's `Value` so that two VMs in the same datacenter add it only
         // once.
         Dictionary<string, ManagedObjectReference> tmpVmList = new Dictionary<string, ManagedObjectReference>();

         foreach (VirtualMachineInterop item in vmList)
         {
            // Only objects from this service's own connection are resolved. VMs from other
            // connections are skipped without any report.
            if (item.GetClient().Equals(_client))
            {
               try
               {
                  ObjectContent[] dcMoArray = GetDatacenterByVm(item.Id);
                  // Only the first returned object is used. A null result adds nothing.
                  if (dcMoArray != null && !tmpVmList.ContainsKey(dcMoArray[0].Obj.Value))
                  {
                     tmpVmList.Add(dcMoArray[0].Obj.Value, dcMoArray[0].Obj);
                  }
               }
               catch (VimException vimException)
               {
                  // No Datacenter found, report the error.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }

         List<ManagedObjectReference> dcMOList = new List<ManagedObjectReference>(tmpVmList.Values);
         return ApplyFilter(dcMOList, dcList);
      }

      /// <summary>
      /// Maps VMs to the hosts they run on, using the `VMHostId` already held by each VM object
      /// instead of a server query, and keeps each host once.
      /// </summary>
      private IEnumerable<VMHostInterop> ApplyVmFilter(IEnumerable<VMHostInterop> hostList, IList<VirtualMachineInterop> vmList)
      {
         Dictionary<string, ManagedObjectReference> tmpHostList = new Dictionary<string,ManagedObjectReference>();
         // Find unique VMHostImpl on filtered VMs
         foreach (VirtualMachineInterop vm in vmList)
         {
            if (vm.GetClient().Equals(_client))
            {
               try
               {
                  // The cast assumes each VM object is also the public `VirtualMachine` type that
                  // exposes `VMHostId`.
                  ManagedObjectReference hostMo = InteropHelper.ConvertToMoRef(((EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine)vm).VMHostId);
                  if (!tmpHostList.ContainsKey(hostMo.Value))
                  {
                     tmpHostList.Add(hostMo.Value, hostMo);
                  }
               }
               catch (VimException vimException)
               {
                   // No Host found, report the error.
                   CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }

         List<ManagedObjectReference> hostMOList = new List<ManagedObjectReference>(tmpHostList.Values);
         return ApplyFilter(hostMOList, hostList);
      }

      /// <summary>
      /// Collects the `parent` of each host on this connection and filters the clusters by those
      /// references. No de-duplication is done here: five hosts in one cluster add its reference
      /// five times.
      /// </summary>
      private IEnumerable<ClusterInterop> ApplyHostFilter(IEnumerable<ClusterInterop> clusterList, VMHostInterop[] hostList)
      {
         // Find the cluster MO's
         List<ManagedObjectReference> filteredCluster = new List<ManagedObjectReference>();
         foreach (VMHostInterop host in hostList)
         {
            if (host.GetClient().Equals(_client))
            {
               try
               {
                  ManagedObjectReference hostMO = InteropHelper.ConvertToMoRef(host.Id);
                  // This requests the host's `parent` property. The first property of the first
                  // result is taken as that parent reference.
                  ObjectContent[] clusterMo = _client.MoService.GetMoPropertyList(hostMO, "HostSystem", new[] { "parent" });
                  if (clusterMo != null)
                  {
                     filteredCluster.Add((ManagedObjectReference)clusterMo[0].PropSet[0].Val);
                  }
               }
               catch (VimException vimException)
               {
                  // No Cluster or Host, report the error.
                   CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }

         return ApplyFilter(filteredCluster, clusterList);
      }

      /// <summary>
      /// Resolves each cluster to its datacenter with `GetDatacenterMoByCluster` and filters the
      /// datacenters by the results. The list is not de-duplicated, so clusters that share a
      /// datacenter add repeated references. A per-cluster `VimException` is reported and skipped.
      /// </summary>
      private IEnumerable<DatacenterInterop> ApplyClusterFilter(ClusterInterop[] clusterList, IEnumerable<DatacenterInterop> datacenterList)
      {
         List<ManagedObjectReference> dcMoList = new List<ManagedObjectReference>();

         // Find unique datacenters based on the cluster.
         foreach (ClusterInterop cluster in clusterList)
         {
            if (cluster.GetClient().Equals(_client))
            {
               try
               {
                  ObjectContent[] dcMo = GetDatacenterMoByCluster(cluster);
                  dcMoList.Add(dcMo[0].Obj);
               }
               catch (VimException vimException)
               {
                  // No Datacenter found, report the error.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }

         return ApplyFilter(dcMoList, datacenterList);
      }

      /// <summary>
      /// Resolves each host to its datacenter with `GetDatacenterMoByVmHost`. It works the same way
      /// as the cluster variant, and repeated references are possible here too.
      /// </summary>
      private IEnumerable<DatacenterInterop> ApplyHostFilter(IEnumerable<VMHostInterop> hostList, IEnumerable<DatacenterInterop> datacenterList)
      {
         List<ManagedObjectReference> dcMoList = new List<ManagedObjectReference>();

         // Find unique datacenters based on the hosts.
         foreach (VMHostInterop host in hostList)
         {
            if (host.GetClient().Equals(_client))
            {
               try
               {
                  ObjectContent[] dcMo = GetDatacenterMoByVmHost(host);
                  dcMoList.Add(dcMo[0].Obj);
               }
               catch (VimException vimException)
               {
                  // No Datacenter found, report the error.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }

         return ApplyFilter(dcMoList, datacenterList);
      }

      /// <summary>
      /// Maps resource pools to hosts by walking up to the owning compute resource and taking its
      /// `host` list. Results are kept once per host reference value.
      /// </summary>
      private IEnumerable<VMHostInterop> ApplyResourcePoolFilter(IEnumerable<VMHostInterop> hostList, IList<ResourcePoolInterop> poolList)
      {
         Dictionary<string, ManagedObjectReference> tmpHostList = new Dictionary<string, ManagedObjectReference>();

         // Find unique VMHostImpl on filtered ResourcePools
         foreach (ResourcePoolInterop pool in poolList)
         {
            if (pool.GetClient().Equals(_client))
            {
               try
               {
                  ObjectContent[] resultResPool = GetVmHostByResourcePool(pool);
                  // The type must match exactly. An object reported as `ClusterComputeResource`
                  // fails this check, so pools in a cluster contribute no host.
                  if (resultResPool != null && resultResPool[0].Obj.Type == "ComputeResource")
                  {
                     // Only the first host of the compute resource's `host` array is taken.
                     ManagedObjectReference host = ((ManagedObjectReference[])resultResPool[0].PropSet[0].Val)[0];
                     if (!tmpHostList.ContainsKey(host.Value))
                     {
                        tmpHostList.Add(host.Value, host);
                     }
                  }
               }
               catch (VimException vimException)
               {
                  // No Host found, report the error.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }

         List<ManagedObjectReference> hostMOList = new List<ManagedObjectReference>(tmpHostList.Values);
         return ApplyFilter(hostMOList, hostList);
      }

      // Returns the datacenter MO based on the cluster. Throws an exception if an error occurs.
      private ObjectContent[] GetDatacenterMoByCluster(ClusterInterop cluster)
      {
         // A name-only reference to the `folderTraversalSpec` built below. The property collector
         // resolves it by name, which is how the folder walk repeats upward for each parent level.
         SelectionSpec folderTs = new SelectionSpec { Name = "folderTraversalSpec" };

         // TraversalSpec to get to the folder MO obj from Cluster 
         TraversalSpec clusterTs = new TraversalSpec();
         clusterTs.Type = "ClusterComputeResource";
         clusterTs.Path = "parent";
         clusterTs.Skip = false;
         // After stepping from the cluster to its parent folder, the walk continues through the
         // named folder traversal.
         clusterTs.SelectSet = new[] { folderTs };

         // TraversalSpec to get to the folder obj from Datacenter 
         TraversalSpec folderTspec = CreateFolderTraversalSpec();
         // Points the folder traversal at itself by name, so it keeps following `parent` from
         // folder to folder.
         folderTspec.SelectSet = new[] { folderTs };

         // Object Spec for the Cluster
         ObjectSpec oSpec = new ObjectSpec();
         oSpec.Obj = InteropHelper.ConvertToMoRef(cluster.Id);
         // `Skip` is true so the cluster itself is left out. Only `Datacenter` objects met along
         // the walk match the property spec.
         oSpec.Skip = true;
         // `folderTspec` has to be listed here so that the name-only `folderTs` references can
         // resolve to a real traversal spec within this filter.
         oSpec.SelectSet = new[] { folderTspec, clusterTs };

         // Defines the props to select properties.
         PropertySpec pSpec = new PropertySpec();
         pSpec.All = false;
         pSpec.PathSet = new[] { "name" };
         pSpec.Type = "Datacenter";

         PropertyFilterSpec propFilterSpec = new PropertyFilterSpec();
         propFilterSpec.ObjectSet = new[] { oSpec };
         propFilterSpec.PropSet = new[] { pSpec };

         ObjectContent[] oContList = _client.QueryService.RetrieveProperties(new[] { propFilterSpec });
         return oContList;
      }

      // Returns the datacenter MO based on the VMHost. Throws an exception if an error occurs.
      internal ObjectContent[] GetDatacenterMoByVmHost(VMHostInterop vmHost)
      {
         SelectionSpec folderTs = new SelectionSpec { Name = "folderTraversalSpec" };

         // TraversalSpec to get to the folder MO obj from ComputeResource 
         TraversalSpec computeResourceTs = new TraversalSpec();
         // A `ClusterComputeResource` also has the `ComputeResource` type, so this step covers
         // hosts in clusters as well as standalone hosts.
         computeResourceTs.Type = "ComputeResource";
         computeResourceTs.Path = "parent";
         computeResourceTs.Skip = false;
         computeResourceTs.SelectSet = new[] { folderTs };

         // TraversalSpec to go to the ComputeResource from HostSystem
         TraversalSpec hostTs = new TraversalSpec();
         hostTs.Type = "HostSystem";
         hostTs.Path = "parent";
         hostTs.Skip = false;
         // The host's parent may be a compute resource or a folder. Both continuations are
         // offered, and only the one whose type matches the parent applies.
         hostTs.SelectSet = new[] { computeResourceTs, folderTs };

         // TraversalSpec to get to the folder obj from Datacenter 
         TraversalSpec folderTspec = CreateFolderTraversalSpec();
         folderTspec.SelectSet = new[] { folderTs };

         // Object Spec for the VMHost
         ObjectSpec oSpec = new ObjectSpec();
         oSpec.Obj = InteropHelper.ConvertToMoRef(vmHost.Id);
         oSpec.Skip = true;
         // The result is the `Datacenter` entries, each with its `name`, reached while walking up
         // from the host. The host itself is not included.
         oSpec.SelectSet = new[] { folderTspec, hostTs };

         // Defines the props to select properties.
         PropertySpec pSpec = new PropertySpec();
         pSpec.All = false;
         pSpec.PathSet = new[] { "name" };
         pSpec.Type = "Datacenter";

         PropertyFilterSpec propFilterSpec = new PropertyFilterSpec();
         propFilterSpec.ObjectSet = new[] { oSpec };
         propFilterSpec.PropSet = new[] { pSpec };

         ObjectContent[] oContList = _client.QueryService.RetrieveProperties(new[] { propFilterSpec });
         return oContList;
      }

      // Returns the vmhost MO based on the ResourcePool. Throws an exception if an error occurs.
      private ObjectContent[] GetVmHostByResourcePool(ResourcePoolInterop pool)
      {
         // TraversalSpec
         SelectionSpec poolTs = new SelectionSpec { Name = "poolTraversalSpec" };

         // This traversal refers to itself through `poolTs` by the shared name
         // `poolTraversalSpec`. Nested pools are therefore climbed until the parent is no longer a
         // `ResourcePool`, which ends at the owning compute resource.
         TraversalSpec pool2poolTs = new TraversalSpec();
         pool2poolTs.Name = "poolTraversalSpec";
         pool2poolTs.Type = "ResourcePool";
         pool2poolTs.Path = "parent";
         pool2poolTs.Skip = false;
         pool2poolTs.SelectSet = new[] { poolTs };

         // ObjectSpec to set the start object
         ObjectSpec oSpec = new ObjectSpec();
         oSpec.Obj = InteropHelper.ConvertToMoRef(pool.Id);
         oSpec.Skip = true;
         oSpec.SelectSet = new[] { pool2poolTs };

         // PropertySpec to set the traversal props
         PropertySpec pSpec = new PropertySpec();
         pSpec.All = false;
         // Only the compute resource's `host` property is asked for. `ApplyResourcePoolFilter`
         // reads it as an array of host references.
         pSpec.PathSet = new[] { "host" };
         pSpec.Type = "ComputeResource";

         // PropertyFilter to execute RetrieveProperties
         PropertyFilterSpec propFilterSpec = new PropertyFilterSpec();
         propFilterSpec.ObjectSet = new[] { oSpec };
         propFilterSpec.PropSet = new[] { pSpec };

         ObjectContent[] oContList = _client.QueryService.RetrieveProperties(new[] { propFilterSpec });
         return oContList;
      }
      
      // Returns the cluster MO based on the vm. 
      // Throws an VimException if an error occurs.
      internal ObjectContent[] GetClusterByVm(VirtualMachineInterop vm)
      {
         // TraversalSpec to get to the host mo from Vm
         TraversalSpec vmTs = new TraversalSpec();
         // One step from the VM to its running host through `runtime.host`. There is no further
         // traversal, so the walk stops at the host.
         vmTs.Type = "VirtualMachine";
         vmTs.Path = "runtime.host";
         vmTs.Skip = false;

         // ObjectSpec to set the start object
         ObjectSpec oSpec = new ObjectSpec();
         oSpec.Obj = InteropHelper.ConvertToMoRef(vm.Id);
         oSpec.Skip = true;
         oSpec.SelectSet = new[] { vmTs };

         // Defines the props to select properties.
         PropertySpec pSpec = new PropertySpec();
         pSpec.All = false;
         // The result is the host's `parent`. The caller reads the cluster or compute resource
         // reference from the first result's property value.
         pSpec.PathSet = new[] { "parent" };
         pSpec.Type = "HostSystem";

         // PropertyFilter to execute RetrieveProperties
         PropertyFilterSpec propFilterSpec = new PropertyFilterSpec();
         propFilterSpec.ObjectSet = new[] { oSpec };
         propFilterSpec.PropSet = new[] { pSpec };

         ObjectContent[] oContList = _client.QueryService.RetrieveProperties(new[] { propFilterSpec });
         return oContList;
      }

      // Returns the datacenter MO based on the VM. 
      // Throws an VimException if an error occurs.
      internal ObjectContent[] GetDatacenterByVm(string vmId)
      {
         // Construct the SelectionSpec
         List<SelectionSpec> selectionSpecList = new List<SelectionSpec>();
         SelectionSpec folderTs = new SelectionSpec { Name = "folderTraversalSpec" };
         // TraversalSpec to get to the folder MO obj from VirtualMachine 
         TraversalSpec vmToFolderTpec = CreateFolderTraversalSpec();
         vmToFolderTpec.SelectSet = new[] { folderTs };
         // From API version 4.1 on, an extra route is added for VMs that sit inside a vApp, since
         // their `parent` does not lead to the folder chain.
         if (_client.ConnectivityService.IsApiVersionSupported(4, 1) == true)
         {
            SelectionSpec vappParentTspec = new SelectionSpec { Name = "vappToParentTSpec" };
            SelectionSpec vappFolderTspec = new SelectionSpec { Name = "vappToFolderTSpec" };
            TraversalSpec vappToFolderTspec = new TraversalSpec();
            vappToFolderTspec.Name = "vappToFolderTSpec";
            vappToFolderTspec.Type = "VirtualApp";
            vappToFolderTspec.Path = "parentFolder";
            vappToFolderTspec.Skip = false;
            vappToFolderTspec.SelectSet = new[] { folderTs };
            TraversalSpec vappToParentTspec = new TraversalSpec();
            vappToParentTspec.Name = "vappToParentTSpec";
            vappToParentTspec.Type = "VirtualApp";
            vappToParentTspec.Path = "parent";
            vappToParentTspec.Skip = false;
            // Lets nested vApps be climbed through `parent`, or left for the folder chain through
            // `parentFolder`. Both are name references resolved against the specs listed in this
            // request.
            vappToParentTspec.SelectSet = new[] { vappParentTspec, vappFolderTspec };
            TraversalSpec vmToVAppTspec = new TraversalSpec();
            vmToVAppTspec.Type = "VirtualMachine";
            vmToVAppTspec.Path = "parentVApp";
            vmToVAppTspec.Skip = false;
	         // Both vApp specs must sit in this select set so their names can be resolved by the
	         // references above.
	         vmToVAppTspec.SelectSet = new[] { vappToParentTspec, vappToFolderTspec };
            selectionSpecList.Add(vmToVAppTspec);
         }
         TraversalSpec vmToDCTspec = new TraversalSpec();
         vmToDCTspec.Type = "VirtualMachine";
         vmToDCTspec.Path = "parent";
         vmToDCTspec.Skip = false;
	      // The VM's own parent folder leads into the recursive folder walk that reaches the
	      // datacenter.
	      vmToDCTspec.SelectSet = new[] { vmToFolderTpec };
         
         // ObjectSpec to set the start object
         ObjectSpec oSpec = new ObjectSpec();
         oSpec.Obj = InteropHelper.ConvertToMoRef(vmId);
         oSpec.Skip = true;
         // The plain `parent` route is always added, after the vApp route when that one is
         // present.
         selectionSpecList.Add(vmToDCTspec);
	      oSpec.SelectSet = selectionSpecList.ToArray();
         
         // Defines the props to select properties.
         PropertySpec pSpec = new PropertySpec();
         pSpec.All = false;
         pSpec.PathSet = new[] { "name" };
         pSpec.Type = "Datacenter";

         // PropertyFilter to execute RetrieveProperties
         PropertyFilterSpec propFilterSpec = new PropertyFilterSpec();
         propFilterSpec.ObjectSet = new[] { oSpec };
         propFilterSpec.PropSet = new[] { pSpec };

         ObjectContent[] oContList = _client.QueryService.RetrieveProperties(new[] { propFilterSpec });
         return oContList;
      }

      // Constructs a TraversalSpec that walks up the parent folders.
      private static TraversalSpec CreateFolderTraversalSpec()
      {
          TraversalSpec folderTs = new TraversalSpec
          {
             Name = "folderTraversalSpec",
             Type = "Folder",
             Path = "parent",
             Skip = false
          };

          return folderTs;
      }

     /// <summary>
     /// Public entry point that delegates to the id-based overload.
     /// </summary>
     public string GetInventoryPath(InventoryItemInterop item)
     {
        return GetInventoryPath(item.Id);
     }

      /// <summary>
      /// Fetches the item and every ancestor in one request, then rebuilds the path from the root
      /// down. The result ends with a trailing delimiter.
      /// </summary>
      internal string GetInventoryPath(string inventoryItemId)
      {
         string delimiter = VimProviderPath.PathDelimiter.ToString();

         // The properties to collect
         PropertySpec pSpec = new PropertySpec();
         pSpec.PathSet = new[] { "name", "parent" };
         // `ManagedEntity` matches every inventory type, so `name` and `parent` come back for each
         // object on the way up.
         pSpec.Type = "ManagedEntity";
         pSpec.All = false;

         // Construct traversal from inventory object moref to parent object.
         TraversalSpec palentTs = new TraversalSpec();
         palentTs.Name = "ParentTraversalSpec";
         palentTs.Path = "parent";
         palentTs.Type = "ManagedEntity";
         palentTs.SelectSet = new[] { new SelectionSpec() };
         // The select set entry takes the traversal's own name, `ParentTraversalSpec`, which makes
         // the `parent` walk recursive up to the top of the tree.
         palentTs.SelectSet[0].Name = "ParentTraversalSpec";

         ObjectSpec oSpec = new ObjectSpec();
         oSpec.Obj = InteropHelper.ConvertToMoRef(inventoryItemId);
         // `Skip` is false so the starting item is itself part of the results. The path walk below
         // starts from its entry.
         oSpec.Skip = false;
         oSpec.SelectSet = new[] { palentTs };

         // Construct the request
         PropertyFilterSpec pFilter = new PropertyFilterSpec();
         pFilter.ObjectSet = new[] { oSpec };
         pFilter.PropSet = new[] { pSpec };

         // Execute the request and get the results
         ObjectContent[] objs = _client.QueryService.RetrieveProperties(new[] { pFilter });

         // Collect the results in data structure
         Dictionary<string, InventoryPathItem> itemCache = new Dictionary<string, InventoryPathItem>();
         // Each returned object becomes a cache entry keyed by its string id, with its parent's id
         // converted from the `parent` reference.
         foreach (ObjectContent objCont in objs)
         {
            ManagedObjectReference parentRef = null;
            string name = string.Empty;

            foreach (DynamicProperty item in objCont.PropSet)
            {
               if (item.Name == "name")
               {
                  name = (string)item.Val;
               }
               else if (item.Name == "parent")
               {
                  parentRef = (ManagedObjectReference)item.Val;
               }
            }

            InventoryPathItem cacheItem = new InventoryPathItem(objCont.Obj, name, _client, InteropHelper.ConvertToStringId(parentRef));
            itemCache.Add(cacheItem.Id, cacheItem);
         }

         // Generate the path 
         Stack<string> path = new Stack<string>();
         // The lookup starts at the id that was passed in, so it must match the id form produced
         // for `cacheItem.Id`.
         string itemId = inventoryItemId;
         // Walks from the item up through `ParentId` links. The stack receives the leaf first, and
         // the loop ends at the first entry whose `ParentId` is null or empty.
         do
         {
            path.Push(itemCache[itemId].Name);
            itemId = itemCache[itemId].ParentId;
         } while (!String.IsNullOrEmpty(itemId));

         // `Stack.ToArray` returns items in pop order, so the root name comes first. For a VM
         // `web` in folder `vm` under datacenter `DC` under root `Datacenters`, the array is
         // `Datacenters, DC, vm, web`, joined by the delimiter with one more delimiter added at
         // the end.
         return String.Join(delimiter, path.ToArray()) + delimiter;
      }

      /// <summary>
      /// Builds a mapping from each of the given types to its managed class info.
      /// </summary>
      /// <param name="typeList">The types to map.</param>
      /// <returns>The mapping from type to its managed class info.</returns>
      private static Dictionary<System.Type, ManagedClassInfo> ConvertTypeListToTypeClassInfoMapping(IEnumerable<System.Type> typeList)
      {
         Dictionary<System.Type, ManagedClassInfo> classInfoMap = new Dictionary<System.Type, ManagedClassInfo>();

         foreach (System.Type type in typeList)
         {
            ManagedClassInfo classInfo = MoServiceImpl.GetClassInfoForType(type);
            // The key is the type reported by the class info, not the input type. Two inputs that
            // map to the same class info make `Dictionary.Add` throw `ArgumentException`.
            classInfoMap.Add(classInfo.Type, classInfo);
         }

         return classInfoMap;
      }

       /// <summary>
       /// Returns every role on the server, optionally narrowed by name and by exact id. A null
       /// filter means no filtering.
       /// </summary>
       public RoleInterop[] GetRole(string[] name, string[] idFilter)
       {
           AuthorizationManager authzManager = GetAuthorizationManager();
           try
           {
               // Initializes the authzManager.RoleList
               authzManager.UpdateViewData("roleList");
           }
           catch (Exception ex)
           {
               // Any failure while loading the role list is rethrown as the converted error built
               // by the client's error service.
               throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_GetRole_VIError", ex);
           }

           List<RoleInterop> res = new List<RoleInterop>();
           foreach (AuthorizationRole role in authzManager.RoleList)
           {
               res.Add(new RoleImpl(role.Name, role.Info.Summary, role.System, role.Privilege, role.RoleId, _client, role));
           }

           if (name != null)
           {
               res = new List<RoleInterop>(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(res, "Name", name, true));
           }

           if (idFilter != null)
           {
               // Keeps only roles whose id, as text, equals one of the `idFilter` entries exactly,
               // without wildcards. For example, `{"-1"}` keeps only the role with id -1. An empty
               // array removes every role.
               res.RemoveAll((role) => Array.Exists(idFilter, (id) => ((EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Role)role).Id.ToString() == id) == false);
           }

           return res.ToArray();
       }

       /// <summary>
       /// Builds privilege items, privilege groups or both, according to the two flags. Items come
       /// first in the result, followed by groups, and then the name and id filters are applied.
       /// </summary>
       public PrivilegeInterop[] GetPrivilege(bool collectGroups, bool collectItems, string[] name, string[] id)
       {
           AuthorizationManager authzManager = GetAuthorizationManager();
           try
           {
               // Initializes the authzManager.PrivilegeList (as well as authzManager.Description)
               authzManager.UpdateViewData("description", "privilegeList");
           }
           catch (Exception ex)
           {
               throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_GetPrivilege_VIError", ex);
           }

           // Indexes privilege descriptions by key. When a key repeats, the first description is
           // kept.
           Dictionary<string, ElementDescription> privCache = new Dictionary<string, ElementDescription>();
           foreach (ElementDescription priv in authzManager.Description.Privilege)
           {
               if (!privCache.ContainsKey(priv.Key))
               {
                   privCache[priv.Key] = priv;
               }
           }

           List<PrivilegeInterop> res = new List<PrivilegeInterop>();
           Dictionary<string, List<string>> privGroupCache = new Dictionary<string, List<string>>();
           foreach (AuthorizationPrivilege priv in authzManager.PrivilegeList)
           {
               if (collectItems)
               {
                   res.Add(new PrivilegeItemImpl(
                       privCache[priv.PrivId].Summary,
                       priv.PrivId,
                       privCache[priv.PrivId].Label,
                       priv.OnParent,
                       priv.PrivGroupName,
                       _client,
                       priv));
               }

               // Group membership is recorded even when `collectItems` is false, so groups still
               // list their privilege ids.
               if (!privGroupCache.ContainsKey(priv.PrivGroupName))
               {
                   privGroupCache[priv.PrivGroupName] = new List<string>();
               }
               privGroupCache[priv.PrivGroupName].Add(priv.PrivId);
           }

           if (collectGroups)
           {
               foreach (ElementDescription privGroup in authzManager.Description.PrivilegeGroup)
               {
                   res.Add(new PrivilegeGroupImpl(
                       privGroup.Summary,
                       privGroup.Key,
                       privGroup.Label,
                       privGroupCache.ContainsKey(privGroup.Key) ? privGroupCache[privGroup.Key].ToArray() : null,
                       _client,
                       privGroup));
               }
           }

           if (name != null)
           {
               res = new List<PrivilegeInterop>(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(res, "Name", name, true));
           }

           // When the `id` filter is not reported empty, its entries are turned into wildcard
           // matchers. A privilege is kept if either its `Id` or its `Uid` matches any of them.
           if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(id))
           {
               var wildcards = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(id);
               List<PrivilegeInterop> filteredRes = new List<PrivilegeInterop>();
               foreach (PrivilegeInterop privilege in res)
               {
                   if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(wildcards, ((EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Privilege)privilege).Id) ||
                       EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(wildcards, privilege.Uid))
                   {
                       filteredRes.Add(privilege);
                   }
               }

               // The list is cleared and refilled in place, so `res` keeps the same list object.
               res.Clear();
               res.AddRange(filteredRes);
           }

           return res.ToArray();
       }
   }
}
