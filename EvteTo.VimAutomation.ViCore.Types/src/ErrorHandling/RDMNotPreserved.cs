/*
 * Has the same layout as RDMConversionNotSupported: MigrationFault receives the ten common
 * arguments and a single device string is kept here, so only the runtime type separates the two
 * faults.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RDMNotPreserved : MigrationFault
    {
        /// <summary>
        /// Like every property in this class, it can be set after construction, and no validation
        /// applies.
        /// </summary>
        private string _device;
        public RDMNotPreserved(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _device = device;
        }
        public string Device
        {
            get { return _device; }
            set { _device = value; }
        }
    }
}
