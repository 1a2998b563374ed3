/*
 * Extends VmConfigFault with three strings, device, datastore and datastoreName, assigned in that
 * order after the ten common arguments reach the base constructor. All three parameters have the
 * same type, so passing them in the wrong order compiles without warning.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RDMNotSupportedOnDatastore : VmConfigFault
    {
        private string _device;
        private string _datastore;
        private string _datastoreName;
        public RDMNotSupportedOnDatastore(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string datastore, string datastoreName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _device = device;
            _datastore = datastore;
            _datastoreName = datastoreName;
        }
        public string Device
        {
            get { return _device; }
            set { _device = value; }
        }
        /// <summary>
        /// Datastore and DatastoreName are independent fields; changing one through its setter
        /// leaves the other as it was.
        /// </summary>
        public string Datastore
        {
            get { return _datastore; }
            set { _datastore = value; }
        }
        public string DatastoreName
        {
            get { return _datastoreName; }
            set { _datastoreName = value; }
        }
    }
}
