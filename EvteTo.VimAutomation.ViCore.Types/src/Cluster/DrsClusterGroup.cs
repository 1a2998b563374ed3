/*
 * Common base of the DRS VM and host groups, tying each one to its cluster.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   public interface DrsClusterGroup : NamedObject, VIObjectCore, ExtensionData
   {
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster Cluster { get; }
   }
}
