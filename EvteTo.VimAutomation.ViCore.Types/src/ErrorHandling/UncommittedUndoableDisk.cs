/*
 * Declares a migration fault that adds no data. All ten constructor arguments go unchanged to the
 * MigrationFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UncommittedUndoableDisk : MigrationFault
    {
        /// <summary>
        /// No state is added, so a handler recognises this case only by its type.
        /// </summary>
        public UncommittedUndoableDisk(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
