namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   ///<summary>
   /// Defines the entity types that can have advanced settings.
   ///</summary>
   public enum AdvancedSettingType
   {
      /// <summary>
      /// Cluster(High Availability)
      /// </summary>
      ClusterHA,
      
      /// <summary>
      /// Virtual Machine
      /// </summary>
      VM,

      /// <summary>
      /// Cluster(DRS)
      /// </summary>
      ClusterDRS,

      /// <summary>
      /// VMHost
      /// </summary>
      VMHost,

      /// <summary>
      /// DatastoreCluster(SDRS)
      /// </summary>
      DatastoreClusterSDRS,

      /// <summary>
      /// VIServer
      /// </summary>
      VIServer
   }
}
