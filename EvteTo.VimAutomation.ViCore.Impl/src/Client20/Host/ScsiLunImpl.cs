/*
 * Describes a SCSI LUN seen by a host: identifying names, vendor data, capacity, multipath policy
 * and the thresholds for switching paths.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface ScsiLunImpl : EvteTo.VimAutomation.Types.Host.ScsiLun, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Id { get; }
      string CanonicalName { get; }
      string Key { get; }
      string LunType { get; }
      string Model { get; }
      string SerialNumber { get; }
      string Vendor { get; }
      string ConsoleDeviceName { get; }
      /// <summary>
      /// CapacityMB, CommandsToSwitchPath and BlocksToSwitchPath are nullable, so each may have no
      /// value.
      /// </summary>
      long? CapacityMB { get; }
      ScsiLunMultipathPolicy MultipathPolicy { get; }
      int? CommandsToSwitchPath { get; }
      int? BlocksToSwitchPath { get; }
      /// <summary>
      /// Both HostId and VMHostId are declared, and the contract does not relate their values.
      /// </summary>
      string HostId { get; }
      string VMHostId { get; }
   }
}
