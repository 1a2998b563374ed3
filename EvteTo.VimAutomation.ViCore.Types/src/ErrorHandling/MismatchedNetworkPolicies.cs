/*
 * A MigrationFault about differing network policies. It carries a device string, a backing string
 * and a connected flag in private fields exposed as read-write properties, and passes the ten
 * common arguments unchanged to the base.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MismatchedNetworkPolicies : MigrationFault
    {
        private string _device;
        private string _backing;
        /// <summary>
        /// A bool, so it always holds true or false. The constructor sets it from its argument, and
        /// there is no way to express an unknown state.
        /// </summary>
        private bool _connected;

        public MismatchedNetworkPolicies(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string device, string backing, bool connected) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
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

            // Device and Backing are independent strings; changing one through its setter does not
            // update the other or the connected flag.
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
