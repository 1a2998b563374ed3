/*
 * Defines an UnsupportedDatastore subtype that adds a datastore name and a type string. Its
 * constructor passes the ten common arguments plus datastore to the UnsupportedDatastore
 * constructor, which keeps datastore in its own field read through Datastore; only datastoreName
 * and type are stored here, in that order.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class MemoryFileFormatNotSupportedByDatastore : UnsupportedDatastore {

        private string _datastoreName;

        private string _type;

        /// <summary>
        /// The three trailing parameters are datastore, datastoreName and type, all strings;
        /// datastore goes to the base while the other two stay in this class, so swapping them
        /// still compiles.
        /// </summary>
        public MemoryFileFormatNotSupportedByDatastore(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string datastore, string datastoreName, string type) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, datastore) {
            _datastoreName = datastoreName;
            _type = type;
        }

        public string DatastoreName {
            get {
                return _datastoreName;
            }
            set {
                _datastoreName = value;
            }
        }

        public string Type {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }
    }
}
