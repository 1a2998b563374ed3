/*
 * A third VmFaultToleranceIssue subtype that keeps the strings vm and vmName next to the ten
 * common values. The constructor forwards the common values to the base in order before storing
 * the two extras.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotComputeFTCompatibleHosts : VmFaultToleranceIssue
    {
        /// <summary>
        /// Both fields start as the constructor arguments and can be replaced later through Vm and
        /// VmName. Neither setter checks for null or empty input, and changing one leaves the other
        /// as it was, so the pair may stop matching.
        /// </summary>
        private string _vm;
        private string _vmName;

        public CannotComputeFTCompatibleHosts(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            global::System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            string vm,
            string vmName) : base(
                errorId,
                errorCategory,
                message,
                severity,
                targetObject,
                innerException,
                recommendedAction,
                connectionId,
                faultCause,
                faultMessage
            )
        {
            _vm = vm;
            _vmName = vmName;
        }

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
    }
}
