/*
 * Reports an extension's validation message as a VmConfigFault and not as an
 * OvfConsumerCallbackFault, so it stores its own extension key, extension name and message. The
 * constructor forwards the ten common arguments to VmConfigFault and keeps the last three.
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
    public class OvfConsumerValidationFault : VmConfigFault
    {
        /// <summary>
        /// These fields duplicate the extension fields of OvfConsumerCallbackFault without sharing
        /// them, so a handler that catches that class will not receive this fault and must read
        /// these properties separately.
        /// </summary>
        private String _extensionKey;
        private String _extensionName;
        /// <summary>
        /// Separate from the message argument passed to the base class. Both are kept, and this
        /// class never combines the two.
        /// </summary>
        private String _messageInternal;

        public OvfConsumerValidationFault(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName,
            String messageInternal) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            _extensionKey = extensionKey;
            _extensionName = extensionName;
            _messageInternal = messageInternal;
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

        public String MessageInternal
        {
            get { return (_messageInternal); }
            set { _messageInternal = value; }
        }
    }
}
