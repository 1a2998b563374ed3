/*
 * Adds a VM name string to a VM configuration fault. The constructor forwards the ten common
 * arguments to VmConfigFault and keeps vmName in a field of its own, which the VmName property
 * reads and replaces.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoCompatibleHardAffinityHost : VmConfigFault
    {
        private string _vmName;

        /// <summary>
        /// No check is made on vmName, so null or empty names are stored unchanged.
        /// </summary>
        public NoCompatibleHardAffinityHost(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string vmName) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _vmName = vmName;
        }

        public string VmName
        {
            get { return _vmName; }
            set { _vmName = value; }
        }
    }
}
