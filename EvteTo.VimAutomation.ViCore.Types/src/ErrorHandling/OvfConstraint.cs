/*
 * Reports an invalid-package error tied to a named constraint. The line number goes with the
 * common error arguments to OvfInvalidPackage, and the name is kept in this class.
 * OvfDiskOrderConstraint passes its arguments through unchanged, while OvfHostResourceConstraint
 * adds a value.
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
    public class OvfConstraint : OvfInvalidPackage
    {
        /// <summary>
        /// Set only by the constructor or the Name setter, and neither one checks for null or empty
        /// text, so a missing name is stored exactly as given.
        /// </summary>
        private String _name;

        public OvfConstraint(String errorId, SdkErrorCategory errorCategory, String message,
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
