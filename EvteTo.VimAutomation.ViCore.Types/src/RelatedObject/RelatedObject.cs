using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject
{
   /// <summary>
   /// Represents relationship between VM and related inventory objects.
   /// </summary>
	public interface VmRelatedObject : VmRelatedObjectBase
   {  
      /// <summary>
      /// Gets related Virtual Machines.
      /// </summary>
      IEnumerable<VirtualMachine> ToVirtualMachine();        
   }


   /// <summary>
   /// Represents relationship between virtual switch and related inventory objects.
   /// </summary>
	public interface VirtualSwitchRelatedObject : VirtualSwitchRelatedObjectBase
	{
      /// <summary>
      /// Gets the related virtual switches.
      /// </summary> 
      IEnumerable<VirtualSwitchBase> ToVirtualSwitch();
	}

   /// <summary>
   /// Represents relationship between dvpg and related inventory objects.
   /// </summary>
	public interface VirtualPortGroupRelatedObject : VirtualPortGroupRelatedObjectBase
	{
      /// <summary>
      /// Gets the related dvpgs.
      /// </summary> 
      IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup();
	}

   /// <summary>
   /// Represents relationship between resource pool and related inventory objects.
   /// </summary>
   public interface ResourcePoolRelatedObject : ResourcePoolRelatedObjectBase
   {
      /// <summary>
      /// Gets the related resource pools.
      /// </summary> 
      IEnumerable<ResourcePool> ToResourcePool();
   }

   /// <summary>
   /// Represents relationship between host and related inventory objects.
   /// </summary> 
   public interface VMHostRelatedObject : VMHostRelatedObjectBase
   {
      /// <summary>
      /// Gets related hosts.
      /// </summary> 
      IEnumerable<VMHost> ToVMHost();
   }

   /// <summary>
   /// Represents relationship between cluster and related inventory objects.
   /// </summary> 
   public interface ClusterRelatedObject : ClusterRelatedObjectBase
   {
      /// <summary>
      /// Gets related clusters.
      /// </summary> 
      IEnumerable<Inventory.Cluster> ToCuster();
   }
 

   /// <summary>
   /// Represents relationship between folder and related inventory objects.
   /// </summary>
   public interface FolderRelatedObject : FolderRelatedObjectBase
   {
      /// <summary>
      /// Gets related Folders.
      /// </summary> 
      IEnumerable<Folder> ToFolder();
   }

   /// <summary>
   /// Represents relationship between datacenter and related inventory objects.
   /// </summary>
   public interface DatacenterRelatedObject : DatacenterRelatedObjectBase
   {  
      /// <summary>
      /// Gets related Datacenters.
      /// </summary> 
      IEnumerable<Datacenter> ToDatacenter();        
   }


   /// <summary>
   /// Represents relationship between datastore cluster and related inventory objects.
   /// </summary>   
   public interface DatastoreClusterRelatedObject : DatastoreClusterRelatedObjectBase
   {
      /// <summary>
      /// Gets related DatastoreClusters.
      /// </summary> 
      IEnumerable<DatastoreCluster> ToDatastoreCluster();  
   }

   /// <summary>
   /// Represents relationship between datastore and related inventory objects.
   /// </summary>   
   public interface DatastoreRelatedObject : DatastoreRelatedObjectBase
   {
      /// <summary>
      /// Gets related Datastores.
      /// </summary> 
      IEnumerable<Datastore> ToDatastore();  
   }

   /// <summary>
   /// Represents relationship between hard disk and related inventory objects.
   /// </summary>   
   public interface HardDiskRelatedObject : HardDiskRelatedObjectBase
   {
      /// <summary>
      /// Gets related HardDisks.
      /// </summary> 
      IEnumerable<HardDisk> ToHardDisk();  
   }
}
