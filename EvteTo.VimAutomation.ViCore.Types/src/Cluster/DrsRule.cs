using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// A rule stored in a cluster's DRS configuration.
   /// </summary>
   public interface DrsRule : ResourceSchedulingRule
   {
      /// <summary>
      /// Gets the unique identifier of the cluster hosting this rule. 
      /// </summary>
      [Obsolete("Use Cluster.Id instead.")]
      string ClusterId { get; }

      /// <summary>
      /// Gets the unique identifier of the cluster hosting this rule. 
      /// </summary>
      [Obsolete("Use Cluster.Uid instead.")]
      string ClusterUid { get; }

      /// <summary>
      /// Gets the user-defined unique key of this cluster rule.
      /// </summary>
      int Key { get; }

      /// <summary>
      /// Gets the cluster hosting this rule. The cluster the cluster is no longer accessible this property is null.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster Cluster { get; }

      /// <summary>
      /// Gets the unique identifier of this rule.
      /// </summary>
      string Uid { get; }
   }
}
