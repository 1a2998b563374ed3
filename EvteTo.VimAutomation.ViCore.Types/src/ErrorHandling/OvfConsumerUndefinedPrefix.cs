/*
 * Adds a prefix string to an extension fault from OvfConsumerCallbackFault. Everything else is
 * forwarded to that base class, and prefix is kept here behind a read-write property.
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
    public class OvfConsumerUndefinedPrefix : OvfConsumerCallbackFault
    {
        /// <summary>
        /// Stored exactly as passed. No check for null, empty or repeated values is made here, and
        /// the setter replaces the value without validation.
        /// </summary>
        private String _prefix;

        /// <summary>
        /// The last argument is the only one this class keeps; the twelve before it must stay in
        /// the same order as the base constructor's parameters.
        /// </summary>
        public OvfConsumerUndefinedPrefix(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName,
            String prefix) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, extensionKey, extensionName)
        {
            _prefix = prefix;
        }

        public String Prefix
        {
            get { return (_prefix); }
            set { _prefix = value; }
        }
    }
}
