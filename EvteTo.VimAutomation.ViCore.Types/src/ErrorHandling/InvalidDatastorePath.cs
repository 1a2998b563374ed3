/*
 * Describes an invalid datastore path by adding one string to InvalidDatastore, which receives
 * datastore and name alongside the ten shared fault arguments. The full constructor stores
 * datastorePath. The eight-argument one chains to it with faultCause, faultMessage, datastore,
 * name and datastorePath all null, so objects built that way report DatastorePath as null until
 * the setter assigns it.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
  public class InvalidDatastorePath : InvalidDatastore {
    private string _datastorePath;
    /// <summary>
    /// datastore and name go to the base, and datastorePath is the only value this type keeps
    /// itself.
    /// </summary>
    public InvalidDatastorePath (string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string datastore, string name, string datastorePath) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, datastore, name) {
      this._datastorePath = datastorePath;
    }

    /// <summary>
    /// The standard eight-argument constructor that client-side errors use; no server fault
    /// lies behind them.
    /// </summary>
    public InvalidDatastorePath(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
       : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null, null, null, null)
    {
    }
    
    /// <summary>
    /// Its setter is the only way to give a path to an object built with the eight-argument
    /// constructor.
    /// </summary>
    public string DatastorePath {
      get {
        return this._datastorePath;
      }
      set {
        this._datastorePath = value;
      }
    }
  }
}
