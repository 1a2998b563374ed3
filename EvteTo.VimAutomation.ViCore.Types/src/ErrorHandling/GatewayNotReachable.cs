/*
 * A GatewayConnectFault with no fields of its own. Its fourteen arguments go unchanged to the
 * base, and handlers recognise this case only by its type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class GatewayNotReachable : GatewayConnectFault
    {
	    /// <summary>
	    /// Because it derives from GatewayConnectFault, a check for the base type also matches this
	    /// fault, so a specific check must come earlier.
	    /// </summary>
	    public GatewayNotReachable(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string gatewayType, string gatewayId, string gatewayInfo, VimException.LocalizableMessage details) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, gatewayType, gatewayId, gatewayInfo, details)
	    {
	    }

    }
}
