/*
 * Adds a value string to an OvfElement error, which already carries the element name and line
 * number. The constructor forwards those to OvfElement and keeps value in this class.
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
    public class OvfElementInvalidValue : OvfElement
    {
        /// <summary>
        /// Stored as text, so no parsing can fail here. OvfHostResourceConstraint declares its own
        /// Value property, which is unrelated to this one.
        /// </summary>
        private String _value;

        public OvfElementInvalidValue(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, int lineNumber, String name, String value) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, lineNumber, name)
        {
            _value = value;
        }

        public String Value
        {
            get { return (_value); }
            set { _value = value; }
        }
    }
}
