/*
 * RuntimeFault subclass carrying two strings, host and hostname. The ten common error arguments go
 * to RuntimeFault, and the two strings are stored as given and exposed through read/write
 * properties.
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
    /// Two host-related strings are kept side by side. This class never derives one from the other.
    /// </summary>
    public class DisallowedOperationOnFailoverHost : RuntimeFault
    {
        /// <summary>
        /// Stored exactly as received. It is not validated or resolved here.
        /// </summary>
        private string _host;
        /// <summary>
        /// Independent of _host. Setting one property leaves the other unchanged.
        /// </summary>
        private string _hostname;

        /// <summary>
        /// Both strings have the same type, so swapping host and hostname in a call would compile
        /// silently. Argument order matters.
        /// </summary>
        public DisallowedOperationOnFailoverHost(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string host, string hostname)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _host = host;
            _hostname = hostname;
        }
        
        /// <summary>
        /// Direct read and write of _host.
        /// </summary>
        public string Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }
        
        /// <summary>
        /// Direct read and write of _hostname. It is not kept in sync with Host.
        /// </summary>
        public string Hostname
        {
            get
            {
                return _hostname;
            }
            set
            {
                _hostname = value;
            }
        }
    }
}
