/*
 * Extends ReplicationVmFault with two activity strings: the requested one and the one already in
 * progress. The constructor takes sixteen arguments. It passes the first fourteen (ten standard
 * fault values plus reason, state, instanceId and vm) to ReplicationVmFault and keeps only the
 * last two itself.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReplicationVmInProgressFault : ReplicationVmFault {
        private string _requestedActivity;
        private string _inProgressActivity;

        /// <summary>
        /// requestedActivity and inProgressActivity come last and are stored unchanged. Both are
        /// plain strings, so nothing checks their order at the call site, and either may be null.
        /// </summary>
        public ReplicationVmInProgressFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string reason, string state, string instanceId, string vm, string requestedActivity, string inProgressActivity) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, reason, state, instanceId, vm)
        {
            _requestedActivity = requestedActivity;
            _inProgressActivity = inProgressActivity;
        }

        public string RequestedActivity
        {
            get { return _requestedActivity; }
            set { _requestedActivity = value; }
        }

        public string InProgressActivity
        {
            get { return _inProgressActivity; }
            set { _inProgressActivity = value; }
        }

    }
}
