/*
 * Extends VimFault with two strings, moveType and vmName. Both are stored after the ten common
 * arguments reach VimFault, and both are exposed through MoveType and VmName.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotMoveFaultToleranceVm : VimFault
    {
        /// <summary>
        /// A free string: this type does not limit it to any set of values. Any text, null or
        /// empty, is accepted by both the constructor and the MoveType setter.
        /// </summary>
        private string _moveType;
        /// <summary>
        /// Unlike CannotChangeDrsBehaviorForFtSecondary and its siblings, which pair vm with
        /// vmName, this type keeps only vmName, with no separate vm value.
        /// </summary>
        private string _vmName;

        public CannotMoveFaultToleranceVm(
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
            string moveType,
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
            _moveType = moveType;
            _vmName = vmName;
        }

        public string MoveType
        {
            get
            {
                return _moveType;
            }
            set
            {
                _moveType = value;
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
