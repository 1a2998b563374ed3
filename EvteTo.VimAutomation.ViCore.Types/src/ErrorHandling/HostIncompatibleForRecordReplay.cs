/*
 * Defines a VimFault subtype with the same two extra strings, host name and reason, as
 * HostIncompatibleForFaultTolerance, but with VimFault as its direct base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   /// <summary>
   /// Because its base differs from HostIncompatibleForFaultTolerance, code matching one of the two
   /// types does not match the other, even though their properties match.
   /// </summary>
   public class HostIncompatibleForRecordReplay : VimFault {
      private string _hostName;
      private string _reason;
      public HostIncompatibleForRecordReplay(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string hostName, string reason) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _hostName = hostName;
         _reason = reason;
      }
      public string HostName {
         get {
            return _hostName;
         }
         set {
            _hostName = value;
         }
      }
      public string Reason {
         get {
            return _reason;
         }
         set {
            _reason = value;
         }
      }
   }
}
