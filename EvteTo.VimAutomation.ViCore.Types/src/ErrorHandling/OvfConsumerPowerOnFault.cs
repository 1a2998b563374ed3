/*
 * Reports an extension fault as a kind of InvalidState and not as an OvfConsumerCallbackFault, so
 * it declares its own extension key, extension name and description fields. The constructor
 * forwards the ten common arguments to InvalidState and stores the remaining three.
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
    public class OvfConsumerPowerOnFault : InvalidState
    {
        /// <summary>
        /// These fields are not inherited from OvfConsumerCallbackFault, so a handler that catches
        /// that type will not catch this one, and code that reads ExtensionKey must handle the two
        /// classes separately.
        /// </summary>
        private String _extensionKey;
        private String _extensionName;
        private String _description;

        public OvfConsumerPowerOnFault(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName,
            String description) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            // All three values are stored as given, and null or empty strings are accepted.
            _extensionKey = extensionKey;
            _extensionName = extensionName;
            _description = description;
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

        public String Description
        {
            get { return (_description); }
            set { _description = value; }
        }
    }
}
