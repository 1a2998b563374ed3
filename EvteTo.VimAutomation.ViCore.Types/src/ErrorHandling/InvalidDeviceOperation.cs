/*
 * Extends InvalidDeviceSpec with two values typed as object. property and deviceIndex go to the
 * base with the ten shared fault arguments, and badOpInternal and badFileOpInternal are kept here
 * behind read/write properties.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidDeviceOperation : InvalidDeviceSpec {
    /// <summary>
    /// Typed as object, so any value, including null, can be stored; readers must cast and check
    /// the runtime type themselves.
    /// </summary>
    private object _badOpInternal;
    private object _badFileOpInternal;
    public InvalidDeviceOperation (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string property, int deviceIndex, object badOpInternal, object badFileOpInternal) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property, deviceIndex) {
      this._badOpInternal = badOpInternal;
      this._badFileOpInternal = badFileOpInternal;
    }
    
    public object BadOpInternal {
      get {
        return this._badOpInternal;
      }
      set {
        this._badOpInternal = value;
      }
    }
    
    public object BadFileOpInternal {
      get {
        return this._badFileOpInternal;
      }
      set {
        this._badFileOpInternal = value;
      }
    }
  }
}
