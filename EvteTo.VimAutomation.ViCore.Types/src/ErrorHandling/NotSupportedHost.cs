/*
 * HostConnectFault subclass carrying a product name and a product version. The ten common error
 * arguments go to HostConnectFault, and the two strings are stored as given and exposed through
 * read/write properties.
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
    /// The two added strings are independent, and no rule here ties the version to the name.
    /// </summary>
    public class NotSupportedHost : HostConnectFault
    {
        /// <summary>
        /// Held as received, possibly null.
        /// </summary>
        private string _productName;
        /// <summary>
        /// Free text to this class. It is never parsed or compared.
        /// </summary>
        private string _productVersion;

        /// <summary>
        /// Both are strings in adjacent positions, so a swapped call would compile silently.
        /// Argument order matters.
        /// </summary>
        public NotSupportedHost(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string productName, string productVersion)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _productName = productName;
            _productVersion = productVersion;
        }
        
        /// <summary>
        /// Direct read and write of _productName.
        /// </summary>
        public string ProductName
        {
            get
            {
                return _productName;
            }
            set
            {
                _productName = value;
            }
        }
        
        /// <summary>
        /// Direct read and write of _productVersion, with no format check on set.
        /// </summary>
        public string ProductVersion
        {
            get
            {
                return _productVersion;
            }
            set
            {
                _productVersion = value;
            }
        }
    }
}
