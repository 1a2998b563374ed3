/*
 * Extends EVCConfigFault with a mode string and two host lists. The constructor forwards eleven
 * arguments, ending with the nested fault list, to the base, then keeps evcMode, host and hostName
 * in fields. Each field has a property that returns or replaces it without checks or copies.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCModeUnsupportedByHosts : EVCConfigFault
    {

        private string _evcMode;

        public string EvcMode
        {
            get
            {
                return _evcMode;
            }

            set
            {
                _evcMode = value;
            }
        }

        /// <summary>
        /// Host and HostName are independent lists, and nothing here makes their lengths or order
        /// agree. For example, a Host list of two entries with a HostName list of one is stored as
        /// is.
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
        /// Both lists are kept by reference, so a caller that keeps editing its list after
        /// construction changes what this exception reports.
        /// </summary>
        public EVCModeUnsupportedByHosts(string errorId,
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
                                         string evcMode,
                                         List<string> host,
                                         List<string> hostName) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, faults )
        {
            _evcMode = evcMode;
            _host = host;
            _hostName = hostName;
        }
    }
}
