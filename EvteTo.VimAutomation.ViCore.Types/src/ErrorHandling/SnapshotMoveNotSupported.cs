/*
 * A SnapshotCopyNotSupported subtype with no fields. Its constructor only forwards the ten
 * standard fault arguments unchanged to SnapshotCopyNotSupported, so it differs from its base only
 * by its type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SnapshotMoveNotSupported : SnapshotCopyNotSupported {

        public SnapshotMoveNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)

        {

        }

    }
}
