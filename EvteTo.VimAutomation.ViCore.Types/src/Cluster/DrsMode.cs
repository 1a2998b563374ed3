using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Specifies the automation level of the DRS cluster.
   /// </summary>
   [Obsolete("Use 'DrsAutomationLevel' instead.", false)]
   public enum DrsMode
   {
      /// <summary>
      /// Kept for compatibility; DrsAutomationLevel adds Disabled and AsSpecifiedByCluster.
      /// </summary>
      FullyAutomated,
      Manual,
      PartiallyAutomated
   }
}
