/*
 * A GatewayToHostConnectFault with no data of its own. All sixteen arguments go unchanged to the
 * base constructor: the ten shared fault values, four gateway values, hostname and port.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class GatewayHostNotReachable : GatewayToHostConnectFault
    {
	    /// <summary>
	    /// port is an int?, so null is accepted and passed through when no port value is given.
	    /// </summary>
	    public GatewayHostNotReachable(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string gatewayType, string gatewayId, string gatewayInfo, VimException.LocalizableMessage details, string hostname, int? port) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, gatewayType, gatewayId, gatewayInfo, details, hostname, port)
	    {
	    }

    }
}
