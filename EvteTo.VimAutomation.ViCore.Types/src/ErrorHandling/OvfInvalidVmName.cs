/*
 * Adds a name string to OvfUnsupportedPackage, which keeps the nullable line number. The
 * constructor passes the shared arguments and lineNumber up, then stores name locally.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfInvalidVmName : OvfUnsupportedPackage
    {
        /// <summary>
        /// Separate from the name field of OvfUnsupportedElement, because this class does not
        /// derive from it; a type test for OvfUnsupportedElement does not match this type.
        /// </summary>
        private string _name;

        public OvfInvalidVmName(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int? lineNumber, string name)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
        {
            _name = name;
        }

        /// <summary>
        /// Mutable with no checks, like the other properties in these types.
        /// </summary>
        public string Name { get => _name; set => _name = value; }
    }
}
