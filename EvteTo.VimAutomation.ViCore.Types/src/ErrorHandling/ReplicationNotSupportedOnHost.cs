/*
 * A replication fault with no data of its own. Its only member is a constructor that forwards the
 * ten standard fault arguments, in the same order, to ReplicationFault, so it differs from its
 * base only by its type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReplicationNotSupportedOnHost : ReplicationFault {

        public ReplicationNotSupportedOnHost(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)

        {

        }

    }
}
