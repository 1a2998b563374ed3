/*
 * Error type that adds no fields. It forwards its twelve constructor arguments unchanged to
 * InvalidDeviceSpec, which stores the device index and hands property and the common error data on
 * to InvalidVmConfig.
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
    /// Only the type itself sets this case apart. Property and DeviceIndex are read through the
    /// inherited members.
    /// </summary>
    public class DeviceNotFound : InvalidDeviceSpec
    {
        /// <summary>
        /// deviceIndex is an int and is not checked here, so any value, negative included, is kept
        /// as given.
        /// </summary>
        public DeviceNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string property, int deviceIndex)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property, deviceIndex)
        {
        }
    }
}
