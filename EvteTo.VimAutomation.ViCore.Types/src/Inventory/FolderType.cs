namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   using System;

   /// <summary>
   /// Represents a collection of inventory types that the folder can contain
   /// </summary>
   [Flags]
   public enum FolderType
   {
      /// <summary>
      /// Contains no known inventory type
      /// </summary>
      Unknown = 0,

      /// <summary>
      /// Contains virtual machines and templates
      /// </summary>
      VM = 7,

      /// <summary>
      /// Contains standalone hosts / clusters
      /// </summary>
      HostAndCluster = 9,

      /// <summary>
      /// Contains datastores, datacenters and datastore clusters
      /// </summary>
      Datastore = 33,

      /// <summary>
      /// Contains networks
      /// </summary>
      Network = 65,

      /// <summary>
      /// Contains datacenters
      /// </summary>
      Datacenter = 17
   }
}
