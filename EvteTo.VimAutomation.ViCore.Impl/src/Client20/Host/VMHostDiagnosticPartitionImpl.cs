/*
 * Describes a host diagnostic partition: host ids, canonical name, diagnostic and storage type,
 * slot count and whether the partition is active.
 */
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostDiagnosticPartitionImpl: EvteTo.VimAutomation.Types.Host.VMHostDiagnosticPartition, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string HostId { get; }
      string VMHostId { get; }
      string CanonicalName { get; }
      string DiagnosticType { get; }
      int SlotCount { get; }
      string StorageType { get; }
      bool Active { get; }
   }
}
