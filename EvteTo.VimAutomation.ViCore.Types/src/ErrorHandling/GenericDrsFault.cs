/*
 * Defines a VimFault subtype that carries a list of further MethodFault objects alongside the ten
 * standard fault arguments. The constructor passes those ten to VimFault unchanged and in order,
 * then keeps the list.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class GenericDrsFault : VimFault {
      /// <summary>
      /// Holds the caller's list reference itself. Adding to or clearing that list afterwards
      /// changes what HostFaults returns, and a null argument stays null.
      /// </summary>
      private System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault> _hostFaults;
      public GenericDrsFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault> hostFaults) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _hostFaults = hostFaults;
      }
      public System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault> HostFaults {
         get {
            return _hostFaults;
         }
         set {
            _hostFaults = value;
         }
      }
   }
}
