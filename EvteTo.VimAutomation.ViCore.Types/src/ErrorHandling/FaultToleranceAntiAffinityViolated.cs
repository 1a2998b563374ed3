/*
 * Extends MigrationFault with a host name and a host string. The constructor forwards the ten
 * common error fields, then keeps both values in fields that the HostName and Host properties read
 * and replace.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultToleranceAntiAffinityViolated : MigrationFault
    {

        /// <summary>
        /// Unlike the EVC host classes, this holds a single string rather than a list.
        /// </summary>
        private string _hostName;

        public string HostName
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

        private string _host;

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
        /// hostName comes before host here, the reverse of EVCModeUnsupportedByHosts and the
        /// EVCUnsupportedByHost classes. Both are strings, so copying the argument order from those
        /// classes compiles but swaps the two values.
        /// </summary>
        public FaultToleranceAntiAffinityViolated(string errorId,
                                                  VimException.ErrorCategory errorCategory,
                                                  string message,
                                                  VimException.VimExceptionSeverity severity,
                                                  object targetObject,
                                                  Exception innerException,
                                                  string recommendedAction,
                                                  string connectionId,
                                                  VimException.MethodFault faultCause,
                                                  List<VimException.LocalizableMessage> faultMessage,
                                                  string hostName,
                                                  string host) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
            _hostName = hostName;
            _host = host;
        }
    }
}
