/*
 * Defines a fault type that extends GatewayToHostConnectFault with a verification token and a list
 * of string key/value properties. The constructor passes its first sixteen arguments, in the same
 * order, to the base constructor and keeps the last two in private fields. Public properties read
 * and replace those fields without any check.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class GatewayToHostTrustVerifyFault : GatewayToHostConnectFault {
      private string _verificationToken;
      /// <summary>
      /// The pairs sit in a list, not a dictionary, so duplicate keys and their order are kept
      /// exactly as given. The list reference is shared with the caller, not copied, so later edits
      /// through either reference show up in both.
      /// </summary>
      private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> _propertiesToVerify;
      /// <summary>
      /// port is nullable, so a missing port reaches the base as null, not zero. The first sixteen
      /// arguments must stay in the base constructor's order. verificationToken and
      /// propertiesToVerify are stored even when they are null.
      /// </summary>
      public GatewayToHostTrustVerifyFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string gatewayType, string gatewayId, string gatewayInfo, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage details, string hostname, System.Nullable<int> port, string verificationToken, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> propertiesToVerify) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, gatewayType, gatewayId, gatewayInfo, details, hostname, port) {
         _verificationToken = verificationToken;
         _propertiesToVerify = propertiesToVerify;
      }
      public string VerificationToken {
         get {
            return _verificationToken;
         }
         set {
            _verificationToken = value;
         }
      }
      public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> PropertiesToVerify {
         get {
            return _propertiesToVerify;
         }
         set {
            _propertiesToVerify = value;
         }
      }
   }
}
