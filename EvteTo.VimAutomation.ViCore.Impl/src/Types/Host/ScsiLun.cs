/*
 * Read-only SCSI LUN record: identity and naming strings, vendor data, the multipath policy enum,
 * and the ids of the host it belongs to.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface ScsiLun : VIObjectCore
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
      /// CapacityMB and the two path-switch thresholds below are nullable, so each can be absent
      /// and must be checked before it is used in arithmetic.
      /// </summary>
      long? CapacityMB { get; }

      ScsiLunMultipathPolicy MultipathPolicy { get; }

      int? CommandsToSwitchPath { get; }

      int? BlocksToSwitchPath { get; }

      string HostId { get; }

      string VMHostId { get; }
   }
}
