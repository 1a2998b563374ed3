/*
 * Declares conversions from raw server exceptions or localized method faults into ViError objects,
 * each tagged with a caller-given error id.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface ErrorService
   {
      ViError ConvertRawServerException(string errorId, System.Exception ex);

      /// <summary>
      /// This overload also takes an explicit ErrorCategory for the resulting error.
      /// </summary>
      ViError ConvertRawServerException(string errorId, ErrorCategory errorCategory, System.Exception ex);

      ViError CreateException(string errorId, ErrorCategory errorCategory, LocalizedMethodFault methodFault);

      /// <summary>
      /// Adds an explicit message string to the fault-based overload.
      /// </summary>
      ViError CreateException(string errorId, ErrorCategory errorCategory, LocalizedMethodFault methodFault, string message);

      /// <summary>
      /// Reports the error through the module's error service (written, or thrown when terminating).
      /// </summary>
      void ProcessError(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException error);
   }
}
