/*
 * Adds one device string to MigrationFault, set after the ten common arguments reach the base
 * constructor.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RDMConversionNotSupported : MigrationFault
    {
        /// <summary>
        /// Stored verbatim; a null or empty device string is not rejected by the constructor or the
        /// setter.
        /// </summary>
        private string _device;
        public RDMConversionNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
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
