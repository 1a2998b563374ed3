/*
 * Describes a datastore cluster as a storage resource with its storage DRS automation level and
 * I/O load balancing settings; both thresholds are nullable, so either may hold no value.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public interface DatastoreCluster : StorageResource, ExtensionData, DatastoreRelatedObjectBase
   {
      DrsAutomationLevel SdrsAutomationLevel { get; }
      bool IOLoadBalanceEnabled { get; }
      int? IOLatencyThresholdMillisecond { get; }
      int? SpaceUtilizationThresholdPercent { get; }
   }
}
