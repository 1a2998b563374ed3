/*
 * Has the same shape as CannotChangeDrsBehaviorForFtSecondary: a VmFaultToleranceIssue that
 * receives the ten common arguments for its base and keeps two more strings, vm and vmName, behind
 * read-write properties. Only the class type separates the two.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotChangeHaSettingsForFtSecondary : VmFaultToleranceIssue
    {
        /// <summary>
        /// Assigned in the constructor after the base constructor has run, and open to change later
        /// through Vm and VmName. No null, empty or format check is made on either string, and each
        /// setter touches only its own field.
        /// </summary>
        private string _vm;
        private string _vmName;

        public CannotChangeHaSettingsForFtSecondary(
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
