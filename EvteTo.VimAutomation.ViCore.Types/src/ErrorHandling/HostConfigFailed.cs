/*
 * Defines a HostConfigFault subtype that carries a list of MethodFault objects after the ten
 * standard fault arguments, which go to the base constructor unchanged.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class HostConfigFailed : HostConfigFault {
      /// <summary>
      /// Holds the caller's list reference, not a copy. Later changes to that list show through
      /// Failure, and a null argument stays null.
      /// </summary>
      private System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault> _failure;
      public HostConfigFailed(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault> failure) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _failure = failure;
      }
      public System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault> Failure {
         get {
            return _failure;
         }
         set {
            _failure = value;
         }
      }
   }
}
