/*
 * Signals an over-long file name as a FileFault subtype. It adds no data and passes the ten shared
 * fault values and the file argument unchanged to the base constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FileNameTooLong : FileFault
    {
	    /// <summary>
	    /// The file argument is forwarded as given, and this constructor does not check its length
	    /// or whether it is null.
	    /// </summary>
	    public FileNameTooLong(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string file) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
	    {
	    }

    }
}
