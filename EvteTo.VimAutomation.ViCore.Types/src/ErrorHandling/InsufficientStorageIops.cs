/*
 * Carries three details of a storage Iops fault: the constructor passes the ten shared fault
 * arguments to VimFault and records the unreserved and requested counts plus a datastore name in
 * fields behind read/write properties. Unlike the other Insufficient types in this group, its
 * direct base is VimFault rather than InsufficientResourcesFault.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InsufficientStorageIops : VimFault {
    private long _unreservedIops;
    private long _requestedIops;
    private string _datastoreName;
    /// <summary>
    /// Values are kept as passed: unreservedIops 500 and requestedIops 800 read back as 500 and
    /// 800, and a null datastoreName leaves DatastoreName null.
    /// </summary>
    public InsufficientStorageIops (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long unreservedIops, long requestedIops, string datastoreName) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      this._unreservedIops = unreservedIops;
      this._requestedIops = requestedIops;
      this._datastoreName = datastoreName;
    }
    
    public long UnreservedIops {
      get {
        return this._unreservedIops;
      }
      set {
        this._unreservedIops = value;
      }
    }
    
    public long RequestedIops {
      get {
        return this._requestedIops;
      }
      set {
        this._requestedIops = value;
      }
    }
    
    /// <summary>
    /// Only the name string is kept here, with no other reference to the datastore.
    /// </summary>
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
