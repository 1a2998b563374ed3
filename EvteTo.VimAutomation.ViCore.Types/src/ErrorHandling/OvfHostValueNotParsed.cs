/*
 * Records a property name and a value string for a system fault built on OvfSystemFault. The
 * constructor forwards the ten common arguments and keeps property and value in this class.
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
    public class OvfHostValueNotParsed : OvfSystemFault
    {
        /// <summary>
        /// Both are plain strings held as given, and this class checks neither of them.
        /// </summary>
        private String _property;
        private String _value;

        /// <summary>
        /// property comes before value. Since both are strings, the compiler will not catch them
        /// being passed in the wrong order.
        /// </summary>
        public OvfHostValueNotParsed(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String property, String value) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            _property = property;
            _value = value;
        }

        public String Property
        {
            get { return (_property); }
            set { _property = value; }
        }

        public String Value
        {
            get { return (_value); }
            set { _value = value; }
        }
    }
}
