/*
 * Extends CannotAccessVmDevice with one extra string, network. The constructor takes the same
 * thirteen leading arguments as CannotAccessVmDevice, the ten common ones plus device, backing and
 * connected, and passes them up unchanged and in the same order. It then keeps only the last
 * argument itself.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotAccessNetwork : CannotAccessVmDevice
    {
        /// <summary>
        /// Holds the network value given to the constructor, or a later one set through Network.
        /// Nothing checks it, so null or an empty string stays as given.
        /// </summary>
        private string _network;

        public CannotAccessNetwork(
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
            string network) : base(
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
            _network = network;
        }

        public string Network
        {
            get
            {
                return _network;
            }
            set
            {
                _network = value;
            }
        }
    }
}
