/*
 * Extends OvfConstraint with a value string. lineNumber and name pass on through OvfConstraint to
 * OvfInvalidPackage, and value is kept in this class.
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
    public class OvfHostResourceConstraint : OvfConstraint
    {
        /// <summary>
        /// Stored as text with no parsing, so any string, including null or empty, is accepted and
        /// returned unchanged.
        /// </summary>
        private String _value;

        /// <summary>
        /// value comes last, after name. Both are strings, so passing them in swapped order would
        /// still compile.
        /// </summary>
        public OvfHostResourceConstraint(String errorId, SdkErrorCategory errorCategory, String message,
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
