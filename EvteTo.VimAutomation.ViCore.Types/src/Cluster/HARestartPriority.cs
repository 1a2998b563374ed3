namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Restart priority for HA HostMonitoring.
   /// </summary>
   public enum HARestartPriority
   {
      /// <summary>
      /// Lowest and Highest were appended after ClusterRestartPriority, so numeric value does not
      /// follow priority order.
      /// </summary>
      Disabled,
      Low,
      Medium,
      High,
      ClusterRestartPriority,
      Lowest,
      Highest
   }
}
