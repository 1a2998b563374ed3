/*
 * Names a narrower host-capacity fault with no state of its own: the constructor passes the ten
 * shared fault arguments plus host straight to InsufficientHostCapacityFault, so any host value is
 * kept and exposed by that base type.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InsufficientPerCpuCapacity : InsufficientHostCapacityFault {
    /// <summary>
    /// The body is empty because host, the only extra argument, belongs to the base.
    /// </summary>
    public InsufficientPerCpuCapacity (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string host) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, host) {
    }
  }
}
