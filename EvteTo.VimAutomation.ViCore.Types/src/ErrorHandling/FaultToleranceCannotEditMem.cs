/*
 * Extends VmConfigFault with two strings, VmName and Vm. The constructor hands the ten common
 * error fields to VmConfigFault, then stores vmName and vm. The VmName and Vm properties return
 * those values and let callers overwrite them.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultToleranceCannotEditMem : VmConfigFault
    {

        private string _vmName;

        public string VmName
        {
            get
            {
                return _vmName;
            }

            set
            {
                _vmName = value;
            }
        }

        /// <summary>
        /// Stored without validation, so null or an empty string is kept as given.
        /// </summary>
        private string _vm;

        public string Vm
        {
            get
            {
                return _vm;
            }

            set
            {
                _vm = value;
            }
        }

        /// <summary>
        /// The order vmName then vm matches FailToLockFaultToleranceVMs. Both are strings, so a
        /// swapped call compiles and stores each value under the other property.
        /// </summary>
        public FaultToleranceCannotEditMem(string errorId,
                                           VimException.ErrorCategory errorCategory,
                                           string message,
                                           VimException.VimExceptionSeverity severity,
                                           object targetObject,
                                           Exception innerException,
                                           string recommendedAction,
                                           string connectionId,
                                           VimException.MethodFault faultCause,
                                           List<VimException.LocalizableMessage> faultMessage,
                                           string vmName,
                                           string vm) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
            _vmName = vmName;
            _vm = vm;
        }
    }
}
