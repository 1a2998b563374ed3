/*
 * Declares a snapshot fault with no added data. The constructor passes its ten arguments, in the
 * same order, to the SnapshotFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class TooManySnapshotLevels : SnapshotFault
    {
        /// <summary>
        /// With no extra state, this case can be singled out only by catching this type.
        /// </summary>
        public TooManySnapshotLevels(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
