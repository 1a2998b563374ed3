/*
 * A VmConfigFault that adds one VM name string to the standard fault data the constructor forwards
 * to VmConfigFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SoftRuleVioCorrectionDisallowed : VmConfigFault {
        private string _vmName;

        /// <summary>
        /// vmName is stored unchanged, null included, and can be replaced later through the VmName
        /// setter. SoftRuleVioCorrectionImpact has the same shape and differs from this class only
        /// by name.
        /// </summary>
        public SoftRuleVioCorrectionDisallowed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vmName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _vmName = vmName;
        }

        public string VmName
        {
            get { return _vmName; }
            set { _vmName = value; }
        }

    }
}
