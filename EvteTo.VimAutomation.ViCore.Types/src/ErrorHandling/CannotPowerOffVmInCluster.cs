/*
 * Extends InvalidState with three strings: operation, vm and vmName. The constructor forwards the
 * ten common arguments to InvalidState, then stores the three extras. Each extra is exposed
 * through a read-write property of the same name.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotPowerOffVmInCluster : InvalidState
    {
        /// <summary>
        /// A free string: no list of allowed operations is enforced here. Any text, null or empty,
        /// is stored by both the constructor and the Operation setter.
        /// </summary>
        private string _operation;
        /// <summary>
        /// Like operation, vm and vmName are assigned independently. Replacing one through its
        /// setter does not update the others.
        /// </summary>
        private string _vm;
        private string _vmName;

        public CannotPowerOffVmInCluster(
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
            string operation,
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
            _operation = operation;
            _vm = vm;
            _vmName = vmName;
        }

        public string Operation
        {
            get
            {
                return _operation;
            }
            set
            {
                _operation = value;
            }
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
