/*
 * A GatewayConnectFault with no fields of its own. Its fourteen arguments pass unchanged to the
 * base, so only the type separates this case from the other gateway faults.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class GatewayNotFound : GatewayConnectFault
    {
	    /// <summary>
	    /// Handlers that test for GatewayConnectFault also match this type, so a more specific
	    /// check for it must come first.
	    /// </summary>
	    public GatewayNotFound(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string gatewayType, string gatewayId, string gatewayInfo, VimException.LocalizableMessage details) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, gatewayType, gatewayId, gatewayInfo, details)
	    {
	    }

    }
}
