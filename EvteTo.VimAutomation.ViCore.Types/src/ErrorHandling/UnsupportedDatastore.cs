/*
 * Defines a VmConfigFault subtype that stores a datastore string beyond the ten common fault
 * arguments. The constructor forwards those arguments to the VmConfigFault constructor and keeps
 * the datastore in a field that Datastore reads or replaces;
 * MemoryFileFormatNotSupportedByDatastore derives from this class and passes its own datastore
 * argument through here.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class UnsupportedDatastore : VmConfigFault {

        /// <summary>
        /// Also backs Datastore on that subtype.
        /// </summary>
        private string _datastore;

        public UnsupportedDatastore(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string datastore) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _datastore = datastore;
        }

        public string Datastore {
            get {
                return _datastore;
            }
            set {
                _datastore = value;
            }
        }
    }
}
