/*
 * Adds a datastore name to InvalidState: the constructor passes the ten shared fault arguments to
 * that base and keeps datastoreName in a field behind a read/write property.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidDatastoreState : InvalidState {
    /// <summary>
    /// Only a name string is held, and null is stored unchanged.
    /// </summary>
    private string _datastoreName;
    public InvalidDatastoreState (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string datastoreName) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._datastoreName = datastoreName;
    }
    
    public string DatastoreName {
      get {
        return this._datastoreName;
      }
      set {
        this._datastoreName = value;
      }
    }
  }
}
