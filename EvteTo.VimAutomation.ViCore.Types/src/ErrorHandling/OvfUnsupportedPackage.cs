/*
 * Extends OvfFault with a nullable line number and passes the ten shared arguments to OvfFault. It
 * is the base for the unsupported-element, invalid-VM-name, no-host-NIC and hardware-family types
 * here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfUnsupportedPackage : OvfFault
    {
        /// <summary>
        /// Declared int?, so null is a valid value, and subclasses pass it through unchanged.
        /// </summary>
        private int? _lineNumber;

        public OvfUnsupportedPackage(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int? lineNumber)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _lineNumber = lineNumber;
        }

        /// <summary>
        /// Settable after construction, and with no range check, zero or negative values are kept.
        /// </summary>
        public int? LineNumber { get => _lineNumber; set => _lineNumber = value; }
    }
}
