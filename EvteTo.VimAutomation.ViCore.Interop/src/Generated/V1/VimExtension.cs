/*
 * An extension's version and the information about each of its servers, both read-only.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface VimExtension
   {
      VimExtensionServerInfo[] ServersInfo { get; }

      string Version { get; }
   }
}
