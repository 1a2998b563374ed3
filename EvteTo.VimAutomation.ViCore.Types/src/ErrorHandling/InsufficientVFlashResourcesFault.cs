/*
 * Reports a VFlash shortfall through four values. The constructor forwards the ten shared fault
 * arguments to InsufficientResourcesFault and stores free and requested space twice: as nullable
 * longs whose names end in InMB and as plain longs, each behind a read/write property. The two
 * forms are never converted or reconciled, so they can disagree.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InsufficientVFlashResourcesFault : InsufficientResourcesFault {
    /// <summary>
    /// Nullable, so this figure can be left unset; FreeSpaceInMB then has no value, unlike
    /// FreeSpace, which always holds a number.
    /// </summary>
    private Nullable<long> _freeSpaceInMB;
    private long _freeSpace;
    private Nullable<long> _requestedSpaceInMB;
    private long _requestedSpace;
    public InsufficientVFlashResourcesFault (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, Nullable<long> freeSpaceInMB, long freeSpace, Nullable<long> requestedSpaceInMB, long requestedSpace) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      // Each pair is stored independently: freeSpaceInMB null with freeSpace 1024 gives
      // FreeSpaceInMB.HasValue false and FreeSpace 1024, and neither is filled in from the other.
      this._freeSpaceInMB = freeSpaceInMB;
      this._freeSpace = freeSpace;
      this._requestedSpaceInMB = requestedSpaceInMB;
      this._requestedSpace = requestedSpace;
    }
    
    public Nullable<long> FreeSpaceInMB {
      get {
        return this._freeSpaceInMB;
      }
      set {
        this._freeSpaceInMB = value;
      }
    }
    
    public long FreeSpace {
      get {
        return this._freeSpace;
      }
      set {
        this._freeSpace = value;
      }
    }
    
    public Nullable<long> RequestedSpaceInMB {
      get {
        return this._requestedSpaceInMB;
      }
      set {
        this._requestedSpaceInMB = value;
      }
    }
    
    public long RequestedSpace {
      get {
        return this._requestedSpace;
      }
      set {
        this._requestedSpace = value;
      }
    }
  }
}
