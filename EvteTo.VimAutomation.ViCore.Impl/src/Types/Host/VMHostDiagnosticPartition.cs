/*
 * Read-only description of a host diagnostic partition: two host id strings, the canonical name,
 * the type strings, a slot count and an active flag.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// VMHost diagnostic partition representation.
   /// </summary>
   public interface VMHostDiagnosticPartition : VIObjectCore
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
