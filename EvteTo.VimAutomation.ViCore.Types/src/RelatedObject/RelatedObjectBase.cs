namespace EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject
{
   /// <summary>
   /// Marks an object from which the related virtual machines can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get virtual machines.
   /// </summary>
   public interface VmRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related virtual switches can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get virtual switches.
   /// </summary>
   public interface VirtualSwitchRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related virtual port groups can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get virtual port groups.
   /// </summary>
   public interface VirtualPortGroupRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related resource pools can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get resource pools.
   /// </summary>
   public interface ResourcePoolRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related hosts can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get hosts.
   /// </summary>
   public interface VMHostRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related clusters can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get clusters.
   /// </summary>
   public interface ClusterRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related folders can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get folders.
   /// </summary>
   public interface FolderRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related datacenters can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get datacenters.
   /// </summary>
   public interface DatacenterRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related datastore clusters can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get datastore clusters.
   /// </summary>
   public interface DatastoreClusterRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related datastores can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get datastores.
   /// </summary>
   public interface DatastoreRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related hard disks can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get hard disks.
   /// </summary>
   public interface HardDiskRelatedObjectBase
   {
   }

   /// <summary>
   /// Marks an object from which the related network adapters can be found, so that it can be passed to the
   /// RelatedObject parameter of the cmdlets that get network adapters.
   /// </summary>
   public interface NetworkAdapterRelatedObjectBase
   {
   }
}
