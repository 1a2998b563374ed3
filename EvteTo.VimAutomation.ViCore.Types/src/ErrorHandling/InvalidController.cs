/*
 * Extends InvalidDeviceSpec with a controller key. The property and deviceIndex arguments go to
 * that base with the ten shared fault arguments, and this type keeps only controllerKey.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidController : InvalidDeviceSpec {
    /// <summary>
    /// A plain int, so it always holds a value; no particular value means that no key was given.
    /// </summary>
    private int _controllerKey;
    public InvalidController (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string property, int deviceIndex, int controllerKey) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property, deviceIndex) {
      this._controllerKey = controllerKey;
    }
    
    public int ControllerKey {
      get {
        return this._controllerKey;
      }
      set {
        this._controllerKey = value;
      }
    }
  }
}
