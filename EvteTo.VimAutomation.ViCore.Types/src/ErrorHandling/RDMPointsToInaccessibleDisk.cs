/*
 * Adds no state to CannotAccessVmDisk. Its constructor passes all fourteen arguments, including
 * device, backing, connected and fault, to the base unchanged, so it differs from its base only by
 * type.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RDMPointsToInaccessibleDisk : CannotAccessVmDisk
    {
        public RDMPointsToInaccessibleDisk(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string backing, bool connected, VimException.MethodFault fault) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, backing, connected, fault)
        {
        }
    }
}
