/*
 * Defines NotSupported, a RuntimeFault subtype with two constructors, and
 * HostAccessRestrictedToManagementServer, which extends it with a management server name. The
 * short NotSupported constructor fills in defaults and chains to the full one, passing null for
 * faultCause and faultMessage.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class NotSupported : RuntimeFault {
      /// <summary>
      /// The full form, used when all ten values are supplied; it only forwards them to
      /// RuntimeFault. A call such as new NotSupported(id, cat, msg) binds to the other constructor
      /// instead. That constructor supplies Error severity and null for the other six values before
      /// arriving here.
      /// </summary>
      public NotSupported(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      }
      /// <summary>
      /// The standard eight-argument constructor that client-side errors use; no server fault
      /// lies behind them.
      /// </summary>
      public NotSupported(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error, object targetObject = null, System.Exception innerException = null, string recommendedAction = null, string connectionId = null) : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null) {
      }
   }
   /// <summary>
   /// Constructors are not inherited in C#, so this subclass offers only its eleven-argument form,
   /// not the short NotSupported one. It calls the ten-argument NotSupported constructor.
   /// </summary>
   public class HostAccessRestrictedToManagementServer : NotSupported {
      private string _managementServer;
      /// <summary>
      /// managementServer is the only value kept here and is stored as given, including null.
      /// </summary>
      public HostAccessRestrictedToManagementServer(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string managementServer) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _managementServer = managementServer;
      }
      public string ManagementServer {
         get {
            return _managementServer;
         }
         set {
            _managementServer = value;
         }
      }
   }
}
