/*
 * Represents an error about a connected device by passing every constructor argument straight to
 * OvfHardwareExport, so the device object and path are read through that class's properties. It
 * adds no fields or behavior of its own. OvfConnectedDeviceFloppy and OvfConnectedDeviceIso derive
 * from it, and each adds a file name.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

using SdkErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using SdkVimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using SdkLocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using SdkMethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfConnectedDevice : OvfHardwareExport
    {
        /// <summary>
        /// The argument order must match the OvfHardwareExport constructor exactly, because
        /// deviceInternal and vmPath are stored by that class and not here.
        /// </summary>
        public OvfConnectedDevice(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, Object deviceInternal, String vmPath) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage, deviceInternal, vmPath)
        {
        }
    }
}
