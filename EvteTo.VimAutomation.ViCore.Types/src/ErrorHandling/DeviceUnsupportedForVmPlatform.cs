/*
 * Error type with no members beyond its constructor. That constructor passes all twelve arguments,
 * in the same order, to InvalidDeviceSpec, where deviceIndex is stored and property moves on to
 * InvalidVmConfig.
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
    /// A handler can tell this case apart only by its runtime type, since its data layout matches
    /// InvalidDeviceSpec.
    /// </summary>
    public class DeviceUnsupportedForVmPlatform : InvalidDeviceSpec
    {
        /// <summary>
        /// Because arguments are forwarded by position, swapping property and deviceIndex in a call
        /// would still compile only if their types matched, and they do not.
        /// </summary>
        public DeviceUnsupportedForVmPlatform(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string property, int deviceIndex)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property, deviceIndex)
        {
        }
    }
}
