/*
 * Extends InvalidArgument with two strings for a Das restart-priority fault on an Ft virtual
 * machine. invalidProperty goes to the base with the ten shared fault arguments, and vm and vmName
 * are kept here with read/write properties.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidDasRestartPriorityForFtVm : InvalidArgument {
    /// <summary>
    /// Vm and VmName are stored separately and never checked against each other, so they can refer
    /// to different machines.
    /// </summary>
    private string _vm;
    private string _vmName;
    public InvalidDasRestartPriorityForFtVm (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string invalidProperty, string vm, string vmName) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, invalidProperty) {
      this._vm = vm;
      this._vmName = vmName;
    }
    
    public string Vm {
      get {
        return this._vm;
      }
      set {
        this._vm = value;
      }
    }
    
    public string VmName {
      get {
        return this._vmName;
      }
      set {
        this._vmName = value;
      }
    }
  }
}
