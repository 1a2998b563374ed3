/*
 * Specialises InvalidDatastore for a datastore that is not writable on a host. The constructor
 * passes the ten shared fault arguments, plus datastore and name, to InvalidDatastore, which
 * stores those two. Only the host is kept here, exposed through Host.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DatastoreNotWritableOnHost : InvalidDatastore
    {
        string _host;
        
        /// <summary>
        /// The parameter order is datastore, name, then host. All three are strings, so mixing them
        /// up at a call site is not caught.
        /// </summary>
        public DatastoreNotWritableOnHost(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string datastore, string name, string host) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, datastore, name)
        {
            _host = host;
        }
        
        public string Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }
    }
}
