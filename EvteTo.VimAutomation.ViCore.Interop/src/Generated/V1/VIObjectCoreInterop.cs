/*
 * Adds GetClient, which returns the VIAutomation through which the services are reached.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface VIObjectCoreInterop : global::EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop
   {
      VIAutomation GetClient();
   }
}
