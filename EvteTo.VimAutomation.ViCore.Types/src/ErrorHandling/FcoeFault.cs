/*
 * Serves as the base for FCoE faults such as FcoeFaultPnicHasNoPortSet. It adds no data of its own
 * and only forwards the ten shared fault values to VimFault, so handlers can match the whole
 * family through this one type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FcoeFault : VimFault
    {
	    public FcoeFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
	    }

    }
}
