/*
 * Adds an Enabled flag to the shared StartPolicy settings for a host.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VMHostStartPolicy : StartPolicy, VIObjectCore
   {
      bool Enabled { get; }
   }
}
