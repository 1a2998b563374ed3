/*
 * Extends OvfElement with a boundary string. The element's name and line number go to OvfElement,
 * and the boundary is kept here behind a read-write property.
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
    public class OvfDuplicatedElementBoundary : OvfElement
    {
        /// <summary>
        /// Any string is accepted, including null. The class does not parse the boundary or relate
        /// it to Name.
        /// </summary>
        private String _boundary;

        /// <summary>
        /// Only the last parameter is new. The others must match OvfElement's order, where
        /// lineNumber comes before name.
        /// </summary>
        public OvfDuplicatedElementBoundary(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, int lineNumber, String name, String boundary) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, lineNumber, name)
        {
            _boundary = boundary;
        }

        public String Boundary
        {
            get { return (_boundary); }
            set { _boundary = value; }
        }
    }
}
