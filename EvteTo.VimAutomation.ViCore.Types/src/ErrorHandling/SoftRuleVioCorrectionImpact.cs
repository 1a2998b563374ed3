/*
 * A VmConfigFault subtype that adds a single VM name string. The constructor passes the ten
 * standard fault arguments unchanged to VmConfigFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SoftRuleVioCorrectionImpact : VmConfigFault {
        private string _vmName;

        /// <summary>
        /// vmName is kept exactly as passed, with no null or empty check. The public VmName setter
        /// allows it to be overwritten after the fault is built.
        /// </summary>
        public SoftRuleVioCorrectionImpact(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vmName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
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
