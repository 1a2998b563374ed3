/*
 * Defines a VmConfigFault subtype that carries three strings, a device, a datastore and a
 * datastore name, beyond the ten common fault arguments. The constructor hands the common
 * arguments to the VmConfigFault constructor, then stores the three strings in parameter order;
 * each has its own property that reads or replaces it.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LargeRDMNotSupportedOnDatastore : VmConfigFault {

        private string _device;

        private string _datastore;

        /// <summary>
        /// Kept apart from _datastore, and nothing here keeps the two in step, so setting one
        /// through its property leaves the other unchanged.
        /// </summary>
        private string _datastoreName;

        /// <summary>
        /// The three extra parameters are all strings and follow faultMessage as device, datastore,
        /// datastoreName, so swapped arguments still compile.
        /// </summary>
        public LargeRDMNotSupportedOnDatastore(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device, string datastore, string datastoreName) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _device = device;
            _datastore = datastore;
            _datastoreName = datastoreName;
        }

        public string Device {
            get {
                return _device;
            }
            set {
                _device = value;
            }
        }

        public string Datastore {
            get {
                return _datastore;
            }
            set {
                _datastore = value;
            }
        }

        public string DatastoreName {
            get {
                return _datastoreName;
            }
            set {
                _datastoreName = value;
            }
        }
    }
}
