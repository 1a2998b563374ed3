namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Specifies the automation level of the DRS cluster.
   /// </summary>
   public enum DrsAutomationLevel
   {
      /// <summary>
      /// AsSpecifiedByCluster only makes sense for per-VM overrides of a cluster level.
      /// </summary>
      FullyAutomated,
      Manual,
      PartiallyAutomated,
      Disabled,
      /// <summary>
      /// Members are numbered by declaration order; append new ones at the end.
      /// </summary>
      AsSpecifiedByCluster,
      /// <summary>
      /// The level could not be read; never accepted as a value to set.
      /// </summary>
      Unknown
   }
}
