/*
 * A SnapshotFault subtype that adds no members beyond a constructor forwarding the ten standard
 * fault arguments unchanged to SnapshotFault, so it is recognised only by its type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SnapshotNoChange : SnapshotFault {

        public SnapshotNoChange(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)

        {

        }

    }
}
