/*
 * Read-only record for one path to a SCSI LUN: its LUN id and names, SAN id, a state enum, a
 * preferred flag and the canonical name.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface ScsiLunPath : VIObjectCore
   {
      string ScsiLunId { get; }
      string Name { get; }
      string LunPath { get; }
      string SanId { get; }

      ScsiLunPathState State { get; }

      bool Preferred { get; }
      string ScsiCanonicalName { get; }
   }
}
