namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Reaction of HA after detecting a host is isolated.
   /// </summary>
   public enum HAIsolationResponse
   {
      /// <summary>
      /// AsSpecifiedByCluster means a per-VM setting defers to the cluster default.
      /// </summary>
      AsSpecifiedByCluster,
      PowerOff,
      DoNothing,
      Shutdown,
      /// <summary>
      /// The response could not be read; never accepted as a value to set.
      /// </summary>
      Unknown
   }
}
