/*
 * Adds two strings to InvalidArgument. The ten shared fault arguments and invalidProperty go to
 * the base, while entry and clusterName are stored here as given, with settable properties over
 * each.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidDasConfigArgument : InvalidArgument {
    private string _entry;
    private string _clusterName;
    /// <summary>
    /// Neither string is checked: null or empty entry and clusterName values are kept, and the
    /// setters can overwrite them after construction.
    /// </summary>
    public InvalidDasConfigArgument (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string invalidProperty, string entry, string clusterName) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, invalidProperty) {
      this._entry = entry;
      this._clusterName = clusterName;
    }
    
    public string Entry {
      get {
        return this._entry;
      }
      set {
        this._entry = value;
      }
    }
    
    public string ClusterName {
      get {
        return this._clusterName;
      }
      set {
        this._clusterName = value;
      }
    }
  }
}
