/*
 * Adds a qualified section type string to an extension fault whose key and name are kept in
 * OvfConsumerCallbackFault. The constructor hands the first twelve arguments to that base class
 * and keeps qualifiedSectionType in this class.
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
    public class OvfConsumerUndeclaredSection : OvfConsumerCallbackFault
    {
        /// <summary>
        /// Held as plain text that nothing here parses or checks, so any value, including null, is
        /// returned unchanged by QualifiedSectionType until the setter replaces it.
        /// </summary>
        private String _qualifiedSectionType;

        public OvfConsumerUndeclaredSection(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName,
            String qualifiedSectionType) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, extensionKey, extensionName)
        {
            _qualifiedSectionType = qualifiedSectionType;
        }

        /// <summary>
        /// The setter can change the value after construction, and no other member in this class
        /// depends on it.
        /// </summary>
        public String QualifiedSectionType
        {
            get { return (_qualifiedSectionType); }
            set { _qualifiedSectionType = value; }
        }
    }
}
