/*
 * Extends HostConfigFault with a text string and serves as the base that InvalidBundle passes its
 * text to. The ten shared fault arguments go to HostConfigFault, and text is stored in a field
 * exposed through a read/write property.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class PlatformConfigFault : HostConfigFault {
    /// <summary>
    /// Filled only by the constructor's text argument or the setter; a null stays null.
    /// </summary>
    private string _text;
    public PlatformConfigFault (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string text) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._text = text;
    }
    
    public string Text {
      get {
        return this._text;
      }
      set {
        this._text = value;
      }
    }
  }
}
