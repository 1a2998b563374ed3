/*
 * Extends OvfHardwareExport with a backing object. The device object and vmPath go to the base
 * along with the shared arguments, and the backing is kept here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfUnknownDeviceBacking : OvfHardwareExport
    {
        /// <summary>
        /// Typed as object like the device, so callers must cast it; no type is enforced.
        /// </summary>
        private object _backingInternal;

        public OvfUnknownDeviceBacking(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, object deviceInternal, string vmPath, object backingInternal)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, deviceInternal, vmPath)
        {
            _backingInternal = backingInternal;
        }

        /// <summary>
        /// Read-write, with no validation.
        /// </summary>
        public object BackingInternal { get => _backingInternal; set => _backingInternal = value; }
    }
}
