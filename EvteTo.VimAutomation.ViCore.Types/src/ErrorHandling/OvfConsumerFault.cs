/*
 * Holds an extension's own error report: an error key, a message and a list of string parameter
 * pairs, stored beside the extension key and name kept by OvfConsumerCallbackFault. The
 * constructor passes twelve arguments to the base class and keeps the last three. All three can
 * also be written through properties, which apply no checks.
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
    public class OvfConsumerFault : OvfConsumerCallbackFault
    {
        private String _errorKey;
        private String _messageInternal;
        /// <summary>
        /// Keeps the caller's list reference and not a copy, so adding or removing pairs through
        /// the original list or through ParamsInternal changes what this fault holds. The list may
        /// be null, and duplicate keys are allowed because it is a list of pairs and not a
        /// dictionary.
        /// </summary>
        private List<KeyValuePair<String, String>> _paramsInternal;

        public OvfConsumerFault(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName,
            String errorKey, String messageInternal, List<KeyValuePair<String, String>> paramsInternal) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, extensionKey, extensionName)
        {
            _errorKey = errorKey;
            _messageInternal = messageInternal;
            _paramsInternal = paramsInternal;
        }

        public String ErrorKey
        {
            get { return (_errorKey); }
            set { _errorKey = value; }
        }

        public String MessageInternal
        {
            get { return (_messageInternal); }
            set { _messageInternal = value; }
        }

        public List<KeyValuePair<String, String>> ParamsInternal
        {
            get { return (_paramsInternal); }
            set { _paramsInternal = value; }
        }
    }
}
