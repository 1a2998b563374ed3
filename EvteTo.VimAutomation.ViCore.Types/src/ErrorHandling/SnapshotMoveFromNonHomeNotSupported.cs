/*
 * A SnapshotCopyNotSupported subtype with no data of its own. The constructor passes the ten
 * standard fault arguments unchanged to SnapshotCopyNotSupported, so the type alone marks this
 * case.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SnapshotMoveFromNonHomeNotSupported : SnapshotCopyNotSupported {

        public SnapshotMoveFromNonHomeNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)

        {

        }

    }
}
