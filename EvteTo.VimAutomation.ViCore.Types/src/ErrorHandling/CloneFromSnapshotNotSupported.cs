/*
 * Marks a migration fault for a clone from a snapshot that is not supported. It holds no data of
 * its own, and its constructor passes all ten shared fault arguments unchanged to the
 * MigrationFault base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class CloneFromSnapshotNotSupported : MigrationFault
    {
        
        public CloneFromSnapshotNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
