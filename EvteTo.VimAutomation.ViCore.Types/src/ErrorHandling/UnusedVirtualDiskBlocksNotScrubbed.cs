/*
 * Declares a device-backing fault that stores nothing itself. The constructor forwards the ten
 * common arguments plus device, reason and backing to the DeviceBackingNotSupported constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnusedVirtualDiskBlocksNotScrubbed : DeviceBackingNotSupported
    {
        /// <summary>
        /// The three trailing strings must keep the order the base constructor expects, since a
        /// swap among them would still compile.
        /// </summary>
        public UnusedVirtualDiskBlocksNotScrubbed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string reason, string backing) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason, backing)
        {
        }
    }
}
