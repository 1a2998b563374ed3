/*
 * VirtualHardwareCompatibilityIssue subclass that adds a host string. The ten common error
 * arguments go to the base, and host is stored here and exposed through a read/write property.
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
    /// This sits beside DiskNotSupported under the same base but carries a string host instead of
    /// an int.
    /// </summary>
    public class DrsVmotionIncompatibleFault : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// Holds the constructor value as is, null included. It is not resolved to any object here.
        /// </summary>
        private string _host;

        /// <summary>
        /// The base constructor runs first, then host is assigned.
        /// </summary>
        public DrsVmotionIncompatibleFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string host)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _host = host;
        }
        
        /// <summary>
        /// Direct read and write. A set overwrites the value with no check.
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
    }
}
