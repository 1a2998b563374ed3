/*
 * Adds no fields. The trailing text argument travels to PlatformConfigFault, which stores it and
 * exposes it as Text, and the ten shared fault arguments go on through that type to
 * HostConfigFault.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidBundle : PlatformConfigFault {
    public InvalidBundle (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string text) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, text) {
    }
  }
}
