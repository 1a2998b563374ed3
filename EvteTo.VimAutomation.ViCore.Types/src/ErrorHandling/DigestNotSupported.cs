/*
 * Error type with no fields of its own. Its constructor forwards the ten common error arguments
 * and the device and reason strings, in order, to DeviceNotSupported, which decides how they are
 * kept.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Its parent is DeviceNotSupported, not the InvalidDeviceSpec family used by the device errors
    /// nearby, so it carries a reason string instead of a device index.
    /// </summary>
    public class DigestNotSupported : DeviceNotSupported
    {
        /// <summary>
        /// device and reason are passed by position, so their order must match the
        /// DeviceNotSupported constructor.
        /// </summary>
        public DigestNotSupported(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device, string reason)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
        {
        }
    }
}
