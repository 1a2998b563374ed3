/*
 * Extends VmFaultToleranceIssue with two strings, vm and vmName. The constructor passes the ten
 * common arguments to the base first, then stores vm and vmName. Both stay readable and writable
 * through Vm and VmName.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotChangeDrsBehaviorForFtSecondary : VmFaultToleranceIssue
    {
        /// <summary>
        /// Nothing links these two values. Either may be null or empty. Either can also be changed
        /// alone through its setter after construction, leaving the other untouched, so the pair
        /// can drift apart.
        /// </summary>
        private string _vm;
        private string _vmName;

        public CannotChangeDrsBehaviorForFtSecondary(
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
