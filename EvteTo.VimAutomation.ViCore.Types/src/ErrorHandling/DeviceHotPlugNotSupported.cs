/*
 * Error type with no state or behavior of its own. Its constructor hands all twelve arguments, in
 * order, to InvalidDeviceSpec, which keeps deviceIndex and passes property and the ten common
 * error arguments up to InvalidVmConfig.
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
    /// A separate type lets a handler pick out this case with a type test or catch clause. Every
    /// value it exposes is inherited.
    /// </summary>
    public class DeviceHotPlugNotSupported : InvalidDeviceSpec
    {
        /// <summary>
        /// The argument order must match InvalidDeviceSpec exactly, because property and
        /// deviceIndex are forwarded by position.
        /// </summary>
        public DeviceHotPlugNotSupported(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string property, int deviceIndex)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property, deviceIndex)
        {
        }
    }
}
