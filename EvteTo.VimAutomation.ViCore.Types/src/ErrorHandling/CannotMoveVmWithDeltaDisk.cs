/*
 * A MigrationFault that adds one string, device. It is kept after the ten common arguments have
 * been forwarded to MigrationFault and is exposed through Device. The constructor has eleven
 * parameters, and only the last one is handled here.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotMoveVmWithDeltaDisk : MigrationFault
    {
        /// <summary>
        /// Kept in this type's own field rather than passed to MigrationFault. The Device setter
        /// accepts any string, null or empty included, and replaces the constructor value.
        /// </summary>
        private string _device;

        public CannotMoveVmWithDeltaDisk(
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
            string device) : base(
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
            _device = device;
        }

        public string Device
        {
            get
            {
                return _device;
            }
            set
            {
                _device = value;
            }
        }
    }
}
