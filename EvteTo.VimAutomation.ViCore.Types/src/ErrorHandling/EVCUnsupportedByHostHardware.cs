/*
 * Adds two host lists to EVCConfigFault, one of host values and one of host names. The constructor
 * sends the ten common error fields and the nested fault list to the base, then stores host and
 * hostName. The Host and HostName properties expose those fields with direct get and set.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCUnsupportedByHostHardware : EVCConfigFault
    {

        /// <summary>
        /// No count check ties this list to HostName, and a null list is stored as null, so readers
        /// should check both before indexing one by the other.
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

        /// <summary>
        /// host precedes hostName here and both are List&lt;string&gt;, so reversing them compiles
        /// yet swaps the two properties.
        /// </summary>
        public EVCUnsupportedByHostHardware(string errorId,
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
