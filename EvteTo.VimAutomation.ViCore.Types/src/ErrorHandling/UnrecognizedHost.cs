/*
 * Defines a fault derived directly from VimFault that records one host name string. The ten common
 * arguments go to the base, and the name stays in this class.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnrecognizedHost : VimFault
    {
        private string _hostName;

        /// <summary>
        /// hostName is stored as given. No lookup or format check is done, so an empty or null name
        /// is kept unchanged.
        /// </summary>
        public UnrecognizedHost(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string hostName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _hostName = hostName;
        }

        public string HostName { get => _hostName; set => _hostName = value; }
    }
}
