using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling
{
   /// <summary>
   /// Gets each error the core error service processes while it is on the callback stack.
   /// </summary>
   public interface ErrorCallback
   {
      /// <summary>
      /// True when the error was handled, so the callbacks below this one and the default
      /// handling do not see it.
      /// </summary>
      bool ProcessError(VimException ex);
   }
}
