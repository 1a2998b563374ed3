/*
 * Extends OvfSystemFault with an element name. The base gets the ten shared arguments and no line
 * number, and the name is stored here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfToXmlUnsupportedElement : OvfSystemFault
    {
        /// <summary>
        /// Not shared with OvfUnsupportedElement's name, because the two classes sit on different
        /// branches: OvfSystemFault and OvfUnsupportedPackage.
        /// </summary>
        private string _name;

        public OvfToXmlUnsupportedElement(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string name)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _name = name;
        }

        /// <summary>
        /// Mutable, with no checks.
        /// </summary>
        public string Name { get => _name; set => _name = value; }
    }
}
