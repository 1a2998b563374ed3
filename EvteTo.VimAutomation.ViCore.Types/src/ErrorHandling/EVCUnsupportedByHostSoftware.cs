/*
 * Has the same shape as EVCUnsupportedByHostHardware but is a separate EVCConfigFault subclass, so
 * each case can be caught on its own. Its constructor forwards eleven arguments, ending with the
 * nested fault list. It keeps the host and hostName lists itself, behind the Host and HostName
 * properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCUnsupportedByHostSoftware : EVCConfigFault
    {

        /// <summary>
        /// The list reference is shared with whoever passed it in, so adding to the caller's list
        /// after construction also changes Host.
        /// </summary>
        private List<string> _host;

        public List<string> Host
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
        /// No code in this class matches these entries to Host, so an index in one list need not
        /// point to the same host in the other.
        /// </summary>
        private List<string> _hostName;

        public List<string> HostName
        {
            get
            {
                return _hostName;
            }

            set
            {
                _hostName = value;
            }
        }

        public EVCUnsupportedByHostSoftware(string errorId,
                                            VimException.ErrorCategory errorCategory,
                                            string message,
                                            VimException.VimExceptionSeverity severity,
                                            object targetObject,
                                            Exception innerException,
                                            string recommendedAction,
                                            string connectionId,
                                            VimException.MethodFault faultCause,
                                            List<VimException.LocalizableMessage> faultMessage,
                                            List<VimException.MethodFault> faults,
                                            List<string> host,
                                            List<string> hostName) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, faults )
        {
            _host = host;
            _hostName = hostName;
        }
    }
}
