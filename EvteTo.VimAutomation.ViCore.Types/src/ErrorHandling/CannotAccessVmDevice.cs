/*
 * Extends CannotAccessVmComponent with three values: device, backing and connected. It is the base
 * that CannotAccessNetwork and CannotAccessVmDisk build on. Its constructor passes the ten common
 * arguments up unchanged and then stores the three extra ones. Those subclasses supply the extras
 * by forwarding them through their own constructors.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotAccessVmDevice : CannotAccessVmComponent
    {
        /// <summary>
        /// Device and backing are plain strings with no validation, so null or empty values are
        /// kept exactly as given.
        /// </summary>
        private string _device;
        private string _backing;
        /// <summary>
        /// A plain bool, so it has no way to express an unknown state; it holds whatever the caller
        /// passed. The Connected setter can flip it after construction.
        /// </summary>
        private bool _connected;

        public CannotAccessVmDevice(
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
            bool connected) : base(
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
            _backing = backing;
            _connected = connected;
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
        public string Backing
        {
            get
            {
                return _backing;
            }
            set
            {
                _backing = value;
            }
        }
        public bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                _connected = value;
            }
        }
    }
}
