/*
 * A SnapshotFault subtype with no data of its own. The constructor passes the ten shared fault
 * values straight to the base, so only the type tells handlers which snapshot failure occurred.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FilesystemQuiesceFault : SnapshotFault
    {
	    public FilesystemQuiesceFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
	    }

    }
}
