/*
 * A DeviceNotSupported fault with no fields of its own. The ten shared fault values plus device
 * and reason are forwarded unchanged to the base constructor, so handlers tell this case apart
 * only by its type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FileBackedPortNotSupported : DeviceNotSupported
    {
	    /// <summary>
	    /// device and reason keep the base constructor's order, and since both are strings,
	    /// swapping them compiles without error.
	    /// </summary>
	    public FileBackedPortNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string reason) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
	    {
	    }

    }
}
