/*
 * Defines a stateless EVCConfigFault subtype that takes a list of MethodFault objects after the
 * ten standard fault arguments.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class HeterogenousHostsBlockingEVC : EVCConfigFault {
      /// <summary>
      /// faults goes to EVCConfigFault as the eleventh argument, and this class stores nothing
      /// itself. The list reference is handed on as given, null included.
      /// </summary>
      public HeterogenousHostsBlockingEVC(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault> faults) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, faults) {
      }
   }
}
