/*
 * Gives the PCloud types their own VimException subtype without adding behaviour: the constructor
 * passes every argument unchanged to the base.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {


   ///<summary>
   /// Exception for EvteTo.VimAutomation.PCloud
   ///</summary>
   public class PIException : VimException {

      /// <summary>
      /// Only errorId, errorCategory and message are required; severity defaults to Error and the
      /// other four parameters default to null.
      /// </summary>
      public PIException(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity = VimExceptionSeverity.Error, object targetObject = null, System.Exception innerException = null, string recommendedAction = null, string connectionId = null)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId) {
      }

   }

}
