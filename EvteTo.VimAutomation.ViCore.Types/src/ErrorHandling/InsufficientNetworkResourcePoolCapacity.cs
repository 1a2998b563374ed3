/*
 * Carries the details of a fault about a network resource pool that lacks capacity. The
 * constructor hands the ten shared fault arguments to InsufficientResourcesFault and keeps the six
 * extra values in private fields, which read/write properties expose. Nothing is checked,
 * converted or derived, and each value is stored exactly as given, including null strings.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InsufficientNetworkResourcePoolCapacity : InsufficientResourcesFault {
    private string _dvsName;
    private string _dvsUuid;
    private string _resourcePoolKey;
    /// <summary>
    /// Available and Requested sit side by side with no comparison between them: available 100 with
    /// requested 250 is kept as 100 and 250, and a request at or below the available figure is not
    /// rejected.
    /// </summary>
    private long _available;
    private long _requested;
    /// <summary>
    /// Holds the caller's list object itself, not a copy, so later edits to that list show through
    /// Device; a null argument leaves Device null.
    /// </summary>
    private System.Collections.Generic.List<String> _device;
    public InsufficientNetworkResourcePoolCapacity (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string dvsName, string dvsUuid, string resourcePoolKey, long available, long requested, System.Collections.Generic.List<String> device) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._dvsName = dvsName;
      this._dvsUuid = dvsUuid;
      this._resourcePoolKey = resourcePoolKey;
      this._available = available;
      this._requested = requested;
      this._device = device;
    }
    
    public string DvsName {
      get {
        return this._dvsName;
      }
      set {
        this._dvsName = value;
      }
    }
    
    public string DvsUuid {
      get {
        return this._dvsUuid;
      }
      set {
        this._dvsUuid = value;
      }
    }
    
    public string ResourcePoolKey {
      get {
        return this._resourcePoolKey;
      }
      set {
        this._resourcePoolKey = value;
      }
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
    
    /// <summary>
    /// The setter swaps the whole reference; adding a device means editing the returned list, which
    /// is the same object the field holds.
    /// </summary>
    public System.Collections.Generic.List<String> Device {
      get {
        return this._device;
      }
      set {
        this._device = value;
      }
    }
  }
}
