/*
 * Signals a missing file through FileFault and offers two constructors. The full constructor
 * forwards all eleven values to the base, while the shorter one chains to it with faultCause,
 * faultMessage and file all set to null.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FileNotFound : FileFault
    {
	    /// <summary>
	    /// The shorter constructor delegates here through this(...), so any setup added to this
	    /// body also runs for the eight-argument form.
	    /// </summary>
	    public FileNotFound(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string file) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
	    {
	    }

	    /// <summary>
	    /// The standard eight-argument constructor that client-side errors use; no server fault
	    /// lies behind them.
	    /// </summary>
	    public FileNotFound(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
	       : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null, null)
	    {
	    }

    }
}
