/*
 * Defines a VmConfigFault subtype that adds a reason string and an untyped list. It stores both
 * after passing the ten standard fault arguments, in order, to the base constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class GenericVmConfigFault : VmConfigFault {
      private string _reason;
      /// <summary>
      /// Because the list is typed as object, the compiler checks nothing about its entries, so
      /// readers must test each element's type before casting it. The reference is kept, not
      /// copied.
      /// </summary>
      private System.Collections.Generic.List<object> _messageInfoInternal;
      /// <summary>
      /// reason and messageInfoInternal are the only arguments this class keeps itself. Both are
      /// assigned as given, with no null check.
      /// </summary>
      public GenericVmConfigFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string reason, System.Collections.Generic.List<object> messageInfoInternal) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _reason = reason;
         _messageInfoInternal = messageInfoInternal;
      }
      public string Reason {
         get {
            return _reason;
         }
         set {
            _reason = value;
         }
      }
      public System.Collections.Generic.List<object> MessageInfoInternal {
         get {
            return _messageInfoInternal;
         }
         set {
            _messageInfoInternal = value;
         }
      }
   }
}
