/*
 * Signals that a file already exists. It holds no data of its own and passes the ten shared fault
 * values and the file argument unchanged to FileFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FileAlreadyExists : FileFault
    {
	    /// <summary>
	    /// The file argument goes only to the base, so the type itself is the one thing that
	    /// separates this case from other FileFault subclasses.
	    /// </summary>
	    public FileAlreadyExists(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string file) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
	    {
	    }

    }
}
