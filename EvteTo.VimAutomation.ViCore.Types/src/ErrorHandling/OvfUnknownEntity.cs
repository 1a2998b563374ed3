/*
 * Adds a line number to OvfSystemFault, which takes none, so the number is stored here as a plain
 * int.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfUnknownEntity :OvfSystemFault
    {
        /// <summary>
        /// Non-nullable, unlike on the OvfUnsupportedPackage branch, so a missing position cannot
        /// be recorded as null and a caller must pass some number.
        /// </summary>
        private int _lineNumber;

        public OvfUnknownEntity(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _lineNumber = lineNumber;
        }

        /// <summary>
        /// Settable after construction.
        /// </summary>
        public int LineNumber { get => _lineNumber; set => _lineNumber = value; }
    }
}
