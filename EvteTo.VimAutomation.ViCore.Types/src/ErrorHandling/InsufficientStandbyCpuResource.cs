/*
 * Reports a standby CPU shortfall as two long figures. The constructor forwards the ten shared
 * fault arguments through InsufficientStandbyResource, which adds nothing, on to
 * InsufficientResourcesFault, then stores available and requested in fields behind settable
 * properties.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InsufficientStandbyCpuResource : InsufficientStandbyResource {
    private long _available;
    private long _requested;
    /// <summary>
    /// No check relates the two numbers or rejects negatives: available 4000 with requested 6000
    /// reads back as 4000 and 6000, and either setter can change a value after construction.
    /// </summary>
    public InsufficientStandbyCpuResource (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long available, long requested) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._available = available;
      this._requested = requested;
    }
    
    public long Available {
      get {
        return this._available;
      }
      set {
        this._available = value;
      }
    }
    
    public long Requested {
      get {
        return this._requested;
      }
      set {
        this._requested = value;
      }
    }
  }
}
