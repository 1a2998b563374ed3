/*
 * Describes one path to a SCSI LUN: its name, the LUN id, the path string, SAN id, state,
 * preferred flag and the LUN's canonical name.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface ScsiLunPathImpl : EvteTo.VimAutomation.Types.Host.ScsiLunPath, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Name { get; }
      /// <summary>
      /// Links back to its LUN by the ScsiLunId string rather than by a ScsiLun object.
      /// </summary>
      string ScsiLunId { get; }
      string LunPath { get; }
      string SanId { get; }
      ScsiLunPathState State { get; }
      bool Preferred { get; }
      string ScsiCanonicalName { get; }
   }
}
