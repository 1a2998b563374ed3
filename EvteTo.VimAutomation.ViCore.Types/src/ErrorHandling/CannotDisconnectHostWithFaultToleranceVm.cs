/*
 * Extends VimFault with a single string, hostName. The ten common arguments go to VimFault
 * unchanged; hostName is stored after the base constructor returns. It is then exposed for reading
 * and writing through the HostName property.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotDisconnectHostWithFaultToleranceVm : VimFault
    {
        /// <summary>
        /// Holds the value given to the constructor. The HostName setter can replace it at any
        /// time, and no check rejects null or empty strings.
        /// </summary>
        private string _hostName;

        public CannotDisconnectHostWithFaultToleranceVm(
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
            string hostName) : base(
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
            _hostName = hostName;
        }

        public string HostName
        {
            get
            {
                return _hostName;
            }
            set
            {
                _hostName = value;
            }
        }
    }
}
