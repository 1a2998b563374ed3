/*
 * Extends OvfMissingElement with a boundary string. The twelve shared arguments travel up through
 * OvfMissingElement to OvfElement, and only the boundary is kept here.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfMissingElementNormalBoundary : OvfMissingElement
    {
        /// <summary>
        /// Stored verbatim, with no parsing or check.
        /// </summary>
        private string _boundary;

        public OvfMissingElementNormalBoundary(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string name, string boundary)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, name)
        {
            _boundary = boundary;
        }

        /// <summary>
        /// Read-write, so it can be overwritten after construction.
        /// </summary>
        public string Boundary { get => _boundary; set => _boundary = value; }
    }
}
