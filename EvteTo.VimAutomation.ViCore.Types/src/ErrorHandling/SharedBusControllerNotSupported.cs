/*
 * A DeviceNotSupported subtype with no fields of its own. Its constructor takes the ten standard
 * fault arguments plus device and reason, and passes all twelve unchanged to DeviceNotSupported,
 * so only its type sets it apart.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SharedBusControllerNotSupported : DeviceNotSupported
    {

        public SharedBusControllerNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string reason) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
        {

        }

    }
}
