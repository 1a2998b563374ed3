/*
 * Extends NotEnoughLicenses with a feature string. The ten shared fault arguments go to that base,
 * and feature is stored in a field exposed through a read/write property.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidEditionLicense : NotEnoughLicenses {
    /// <summary>
    /// Null or any other text is kept unchanged; nothing checks it against known feature names.
    /// </summary>
    private string _feature;
    public InvalidEditionLicense (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string feature) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._feature = feature;
    }
    
    public string Feature {
      get {
        return this._feature;
      }
      set {
        this._feature = value;
      }
    }
  }
}
