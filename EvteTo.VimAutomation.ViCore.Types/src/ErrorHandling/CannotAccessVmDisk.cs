/*
 * Extends CannotAccessVmDevice with one more MethodFault, fault. The constructor forwards the
 * thirteen leading arguments to CannotAccessVmDevice in the same order: the ten common ones plus
 * device, backing and connected. It keeps fault itself.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotAccessVmDisk : CannotAccessVmDevice
    {
        /// <summary>
        /// Stored apart from the faultCause given to the base, so a caller may pass the same
        /// MethodFault to both or different ones. The Fault setter overwrites it with no check for
        /// null.
        /// </summary>
        private VimException.MethodFault _fault;

        public CannotAccessVmDisk(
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
            string device,
            string backing,
            bool connected,
            VimException.MethodFault fault) : base(
                errorId,
                errorCategory,
                message,
                severity,
                targetObject,
                innerException,
                recommendedAction,
                connectionId,
                faultCause,
                faultMessage,
                device,
                backing,
                connected
            )
        {
            _fault = fault;
        }

        public VimException.MethodFault Fault
        {
            get
            {
                return _fault;
            }
            set
            {
                _fault = value;
            }
        }
    }
}
