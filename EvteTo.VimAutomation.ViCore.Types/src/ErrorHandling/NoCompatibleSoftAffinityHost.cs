/*
 * Attaches a VM name to a VM configuration fault. Only the ten common arguments go to
 * VmConfigFault, while vmName stays in this class's own field and is exposed through the
 * read-write VmName property.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoCompatibleSoftAffinityHost : VmConfigFault
    {
        private string _vmName;

        /// <summary>
        /// vmName is stored as passed, with no check for null or empty text, and the property
        /// setter may replace it later.
        /// </summary>
        public NoCompatibleSoftAffinityHost(string errorId, VimException.ErrorCategory errorCategory, string message,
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
