/*
 * Extends VimFault with three strings, host, hostName and reason, taken as the last three
 * constructor arguments. The ten common arguments before them go to VimFault. Each extra is kept
 * in its own field and exposed through a read-write property of the same name.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotEnableVmcpForCluster : VimFault
    {
        /// <summary>
        /// The three values are independent. Nothing ties host to hostName, and changing one
        /// through its setter leaves the others unchanged. Null or empty strings are stored as
        /// given.
        /// </summary>
        private string _host;
        private string _hostName;
        /// <summary>
        /// Unlike the Reason of CannotAccessVmConfig, which is a MethodFault, this reason is plain
        /// text.
        /// </summary>
        private string _reason;

        public CannotEnableVmcpForCluster(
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
            string host,
            string hostName,
            string reason) : base(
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
            _host = host;
            _hostName = hostName;
            _reason = reason;
        }

        public string Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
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
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }
    }
}
