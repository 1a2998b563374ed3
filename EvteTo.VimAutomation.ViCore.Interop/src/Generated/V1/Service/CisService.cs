/*
 * Declares a service contract exposing a parameterless Disconnect operation.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface CisService
   {
      void Disconnect();
   }
}
