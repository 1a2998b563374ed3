using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents data from the server about a vCenter Cluster
   /// </summary>
   public interface Cluster : VIContainer
   {
      /// <summary>
      /// The Id of the parent resource pool.
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// Flag indicating whether the vCenter Server HA feature is enabled for this vCenter Cluster.
      /// </summary>
      bool HAEnabled { get; }

      /// <summary>
      /// Flag indicating whether the HA admission control is enabled for this vCenter Cluster.
      /// </summary>
      bool HAAdmissionControlEnabled { get; }

      /// <summary>
      /// The HA failover level used by this vCenter Cluster.
      /// </summary>
      int HAFailoverLevel { get; }

      /// <summary>
      /// The HA restart priority used by this vCenter Cluster.
      /// </summary>
      HARestartPriority? HARestartPriority { get; }

      /// <summary>
      /// The HA isolation response used by this vCenter Cluster.
      /// </summary>
      HAIsolationResponse? HAIsolationResponse { get; }

      /// <summary>
      /// Swap file placement policy for the cluster; null means the server reported no policy.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VMSwapfilePolicy? VMSwapfilePolicy { get; }

      /// <summary>
      /// Specifies if DRS is enabled on the cluster.
      /// </summary>
      bool DrsEnabled { get; }

      /// <summary>
      /// The mode of DRS working on the cluster.
      /// </summary>
      DrsMode DrsMode { get; }

      /// <summary>
      /// The automation level value for the cluster.
      /// </summary>
      DrsAutomationLevel DrsAutomationLevel { get; }
   }
}
