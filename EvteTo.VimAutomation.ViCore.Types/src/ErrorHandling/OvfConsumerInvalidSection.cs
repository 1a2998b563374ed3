/*
 * Adds a line number and a description to the extension key and name held by
 * OvfConsumerCallbackFault. The constructor forwards the first twelve arguments to that base class
 * and stores the other two here, where they stay writable through properties.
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
    public class OvfConsumerInvalidSection : OvfConsumerCallbackFault
    {
        /// <summary>
        /// The line number is stored in this class because it derives from OvfConsumerCallbackFault
        /// and not from OvfInvalidPackage, which is where OvfElement and OvfConstraint send theirs.
        /// Any int is accepted, including zero or a negative value, since nothing here checks the
        /// range.
        /// </summary>
        private int _lineNumber;
        private String _description;

        public OvfConsumerInvalidSection(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String extensionKey, String extensionName,
            int lineNumber, String description) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, extensionKey, extensionName)
        {
            _lineNumber = lineNumber;
            _description = description;
        }

        public int LineNumber
        {
            get { return (_lineNumber); }
            set { _lineNumber = value; }
        }

        public String Description
        {
            get { return (_description); }
            set { _description = value; }
        }
    }
}
