/*
 * Defines a datastore fault that splits its three trailing strings between two places: datastore
 * goes to the UnsupportedDatastore base, while datastoreName and type are kept in this class
 * behind read-write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnSupportedDatastoreForVFlash : UnsupportedDatastore
    {
        private string _datastoreName;
        private string _type;

        /// <summary>
        /// The argument order matters. datastore is the eleventh argument and is forwarded, and the
        /// last two are stored here. Swapping datastore and datastoreName would send the name to
        /// the base and keep the other value locally.
        /// </summary>
        public UnSupportedDatastoreForVFlash(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string datastore, string datastoreName, string type) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, datastore)
        {
            _datastoreName = datastoreName;
            _type = type;
        }

        public string DatastoreName { get => _datastoreName; set => _datastoreName = value; }
        /// <summary>
        /// This property holds whatever string was passed as type. Nothing checks it against a set
        /// of allowed values.
        /// </summary>
        public string Type { get => _type; set => _type = value; }
    }
}
