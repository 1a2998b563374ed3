/*
 * Read-only host time zone with a name from NamedObject, a host id, a description, an integer GMT
 * offset and a key.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VMHostTimeZone : VIObjectCore, NamedObject
   {
      string VMHostId { get; }
      string Description { get; }
      int GmtOffset { get; }
      string Key { get; }
   }
}
