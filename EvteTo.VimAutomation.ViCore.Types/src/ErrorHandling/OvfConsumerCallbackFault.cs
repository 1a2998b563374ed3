/*
 * Serves as the base for faults that identify an extension by its key and name, and forwards the
 * common fault details to OvfFault. Five classes here derive from it and pass extensionKey and
 * extensionName through to it. OvfConsumerPowerOnFault and OvfConsumerValidationFault store the
 * same pair in their own fields instead.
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
    public class OvfConsumerCallbackFault : OvfFault
    {
        private String _extensionKey;
        private String _extensionName;

        public OvfConsumerCallbackFault(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            // Both values are stored as passed, including null. The properties let later code
            // overwrite either one on its own.
            _extensionKey = extensionKey;
            _extensionName = extensionName;
        }

        public String ExtensionKey
        {
            get { return (_extensionKey); }
            set { _extensionKey = value; }
        }

        public String ExtensionName
        {
            get { return (_extensionName); }
            set { _extensionName = value; }
        }
    }
}
