/*
 * A replication fault that describes a failure tied to one VM through four strings: reason, state,
 * instance id and VM. The constructor hands the ten standard fault arguments to ReplicationFault
 * and stores the four strings. ReplicationVmInProgressFault derives from this type and passes
 * those same four values through this constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReplicationVmFault : ReplicationFault
    {
        private string _reason;
        private string _state;
        private string _instanceId;
        private string _vm;

        /// <summary>
        /// The four extra values are stored in the order reason, state, instanceId, vm. All four
        /// are strings, so exchanging two of them at a call site compiles without error and shows
        /// up only as wrong property values. Null is accepted for each.
        /// </summary>
        public ReplicationVmFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string reason, string state, string instanceId, string vm) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _reason = reason;
            _state = state;
            _instanceId = instanceId;
            _vm = vm;
        }

        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public string InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        public string Vm
        {
            get { return _vm; }
            set { _vm = value; }
        }

    }
}
