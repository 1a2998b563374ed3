/*
 * Extends RuntimeFault with three strings: VmName, Vm and AlreadyLockedVm. The constructor passes
 * the ten common error fields to RuntimeFault. It then assigns vmName, vm and alreadyLockedVm, in
 * that order, to fields exposed by matching read and write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FailToLockFaultToleranceVMs : RuntimeFault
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
        /// Nothing checks that this value differs from Vm, so equal or null values are stored as
        /// given.
        /// </summary>
        private string _alreadyLockedVm;

        public string AlreadyLockedVm
        {
            get
            {
                return _alreadyLockedVm;
            }

            set
            {
                _alreadyLockedVm = value;
            }
        }

        /// <summary>
        /// All three extra parameters are strings, in the order vmName, vm, alreadyLockedVm. A call
        /// that mixes up their positions compiles and stores each value under the wrong property;
        /// note that the name comes before vm here.
        /// </summary>
        public FailToLockFaultToleranceVMs(string errorId,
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
                                           string vm,
                                           string alreadyLockedVm) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
            _vmName = vmName;
            _vm = vm;
            _alreadyLockedVm = alreadyLockedVm;
        }
    }
}
