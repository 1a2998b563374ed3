/*
 * Adds a target string to VimFault: the constructor passes the ten shared fault arguments to the
 * base and stores target in a field behind a read/write property.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidFolder : VimFault {
    /// <summary>
    /// Kept as a plain string, so null passes through and the setter can overwrite it later.
    /// </summary>
    private string _target;
    public InvalidFolder (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string target) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._target = target;
    }
    
    public string Target {
      get {
        return this._target;
      }
      set {
        this._target = value;
      }
    }
  }
}
