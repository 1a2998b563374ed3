/*
 * Extends OvfSystemFault with a device object and a VM name, both stored here because
 * OvfSystemFault takes only the ten shared arguments. The OvfHardwareExport types differ: they
 * hand a device object and a path to their base instead.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfUnknownDevice : OvfSystemFault
    {
        /// <summary>
        /// Typed as object, so any value is accepted and readers must cast it to what they expect.
        /// </summary>
        private object _deviceInternal;
        private string _vmName;

        public OvfUnknownDevice(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, object deviceInternal, string vmName)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _deviceInternal = deviceInternal;
            _vmName = vmName;
        }

        /// <summary>
        /// Both properties can be replaced after construction, without checks.
        /// </summary>
        public object DeviceInternal { get => _deviceInternal; set => _deviceInternal = value; }
        public string VmName { get => _vmName; set => _vmName = value; }
    }
}
