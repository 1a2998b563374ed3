/*
 * Extends OvfUnsupportedPackage with an element name. The nullable line number is passed up and
 * stored there, and the name is kept here. OvfNoSpaceOnController builds on this class by adding a
 * parent.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfUnsupportedElement : OvfUnsupportedPackage
    {
        /// <summary>
        /// Separate from OvfInvalidVmName's name field, since both classes derive from
        /// OvfUnsupportedPackage independently.
        /// </summary>
        private string _name;

        public OvfUnsupportedElement(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int? lineNumber, string name)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
        {
            _name = name;
        }

        /// <summary>
        /// Mutable, with no checks.
        /// </summary>
        public string Name { get => _name; set => _name = value; }
    }
}
