/*
 * Serves as the base for invalid-package errors about a named element. lineNumber and the common
 * details go to OvfInvalidPackage, and the element name is kept in this class.
 * OvfDuplicateElement, OvfDuplicatedElementBoundary and OvfElementInvalidValue build on it.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

using SdkErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using SdkVimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using SdkLocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using SdkMethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfElement : OvfInvalidPackage
    {
        /// <summary>
        /// This field is separate from OvfConstraint's name field, so code that handles both kinds
        /// of error must read Name from each type.
        /// </summary>
        private String _name;

        public OvfElement(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, int lineNumber, String name) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, lineNumber)
        {
            _name = name;
        }

        public String Name
        {
            get { return (_name); }
            set { _name = value; }
        }
    }
}
