/*
 * Extends GatewayConnectFault with the hostname and port of the target host. The fourteen
 * gateway-level arguments go to the base and these two are stored here. GatewayHostNotReachable
 * and GatewayToHostAuthFault build on it and pass both values through.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class GatewayToHostConnectFault : GatewayConnectFault
    {
        private string _hostname;
        /// <summary>
        /// The port is nullable, so the fault can be raised without one. With a null port,
        /// Port.HasValue is false and reading Port.Value throws InvalidOperationException.
        /// </summary>
        private int? _port;
        
	    public GatewayToHostConnectFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string gatewayType, string gatewayId, string gatewayInfo, VimException.LocalizableMessage details, string hostname, int? port) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, gatewayType, gatewayId, gatewayInfo, details)
	    {
		    _hostname = hostname;
		    _port = port;
	    }

        public string Hostname 
        {
            get { return this._hostname; }
            set { this._hostname = value; }
        }

        public int? Port 
        {
            get { return this._port; }
            set { this._port = value; }
        }
    }
}
