/*
 * A replication config fault that records a reason string and a VM reference string next to the
 * standard fault data, which the constructor forwards to ReplicationConfigFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReplicationVmConfigFault : ReplicationConfigFault
    {
        private string _reason;
        private string _vmRef;

        /// <summary>
        /// Reason and vmRef are kept exactly as passed, null included. Both are plain strings, so
        /// swapping them at a call site still compiles, and the public setters on Reason and VmRef
        /// can overwrite them later.
        /// </summary>
        public ReplicationVmConfigFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string reason, string vmRef) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _reason = reason;
            _vmRef = vmRef;
        }

        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public string VmRef
        {
            get { return _vmRef; }
            set { _vmRef = value; }
        }

    }
}
