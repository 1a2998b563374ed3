/*
 * Adds a free-text description to the extension fault of OvfConsumerCallbackFault. The twelve
 * leading constructor arguments go to that base class unchanged, so ExtensionKey and ExtensionName
 * are read from there.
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
    public class OvfConsumerCommunicationError : OvfConsumerCallbackFault
    {
        /// <summary>
        /// OvfConsumerInvalidSection and OvfConsumerPowerOnFault each declare a Description of
        /// their own, so there is no shared property that reads the description across all three
        /// types.
        /// </summary>
        private String _description;

        public OvfConsumerCommunicationError(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName,
            String description) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, extensionKey, extensionName)
        {
            _description = description;
        }

        public String Description
        {
            get { return (_description); }
            set { _description = value; }
        }
    }
}
