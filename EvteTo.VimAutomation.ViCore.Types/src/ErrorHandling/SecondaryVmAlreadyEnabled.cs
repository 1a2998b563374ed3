/*
 * Adds an instance UUID string to the standard fault data of VmFaultToleranceIssue. The
 * constructor forwards the ten common arguments to that base unchanged.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SecondaryVmAlreadyEnabled : VmFaultToleranceIssue {
        private string _instanceUuid;

        /// <summary>
        /// instanceUuid is stored without checks, so null or malformed text is kept. The public
        /// InstanceUuid setter can replace it later, and the class never reads the value itself.
        /// </summary>
        public SecondaryVmAlreadyEnabled(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string instanceUuid) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _instanceUuid = instanceUuid;
        }

        public string InstanceUuid
        {
            get { return _instanceUuid; }
            set { _instanceUuid = value; }
        }

    }
}
