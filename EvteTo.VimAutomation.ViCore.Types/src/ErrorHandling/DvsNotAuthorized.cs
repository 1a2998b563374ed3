/*
 * DvsFault subclass holding two key strings. The ten common error arguments go to DvsFault, and
 * the session and dvs keys are stored here as given and exposed through read/write properties.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// The two keys are kept side by side. Nothing in the class compares them.
    /// </summary>
    public class DvsNotAuthorized : DvsFault
    {
        /// <summary>
        /// Stored exactly as passed, possibly null.
        /// </summary>
        private string _sessionExtensionKey;
        /// <summary>
        /// Independent of _sessionExtensionKey. Changing one leaves the other unchanged.
        /// </summary>
        private string _dvsExtensionKey;

        /// <summary>
        /// Both keys are strings in adjacent positions, so swapping them in a call compiles
        /// silently. Order matters.
        /// </summary>
        public DvsNotAuthorized(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string sessionExtensionKey, string dvsExtensionKey)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _sessionExtensionKey = sessionExtensionKey;
            _dvsExtensionKey = dvsExtensionKey;
        }
        
        /// <summary>
        /// Direct read and write of _sessionExtensionKey.
        /// </summary>
        public string SessionExtensionKey
        {
            get
            {
                return _sessionExtensionKey;
            }
            set
            {
                _sessionExtensionKey = value;
            }
        }
        
        /// <summary>
        /// Direct read and write of _dvsExtensionKey, with no check against SessionExtensionKey.
        /// </summary>
        public string DvsExtensionKey
        {
            get
            {
                return _dvsExtensionKey;
            }
            set
            {
                _dvsExtensionKey = value;
            }
        }
    }
}
