/*
 * A SnapshotFault that holds a second VimException.MethodFault in its Fault property. That value
 * is separate from the faultCause argument, which goes to the base constructor with the rest of
 * the standard fault data.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SnapshotIncompatibleDeviceInVm : SnapshotFault {
        private VimException.MethodFault _fault;

        /// <summary>
        /// faultCause and fault share a type, so swapping them at a call site compiles silently.
        /// The class keeps fault as given, null included.
        /// </summary>
        public SnapshotIncompatibleDeviceInVm(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, VimException.MethodFault fault) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _fault = fault;
        }

        public VimException.MethodFault Fault
        {
            get { return _fault; }
            set { _fault = value; }
        }

    }
}
