/*
 * Adds no fields: its constructor forwards the ten common arguments to ReplicationFault. That
 * makes it a sibling of ReplicationConfigFault that is told apart only by type.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReplicationIncompatibleWithFT : ReplicationFault
    {
        public ReplicationIncompatibleWithFT(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
