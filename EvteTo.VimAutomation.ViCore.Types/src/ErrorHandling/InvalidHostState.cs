/*
 * Adds a host string to InvalidState: the ten shared fault arguments go to the base, and host is
 * stored in a field exposed through a read/write property.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidHostState : InvalidState {
    /// <summary>
    /// Only a string is kept here, not a host object, and a null argument stays null.
    /// </summary>
    private string _host;
    public InvalidHostState (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string host) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._host = host;
    }
    
    public string Host {
      get {
        return this._host;
      }
      set {
        this._host = value;
      }
    }
  }
}
