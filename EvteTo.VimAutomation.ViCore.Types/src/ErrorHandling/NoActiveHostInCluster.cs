/*
 * Extends InvalidState with a compute resource string. The constructor forwards the ten common
 * fault arguments to InvalidState and keeps computeResource in its own field, which the
 * ComputeResource property reads and writes.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoActiveHostInCluster : InvalidState
    {
        private string _computeResource;

        /// <summary>
        /// The compute resource is stored as given, with no check for null or empty text.
        /// </summary>
        public NoActiveHostInCluster(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string computeResource) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _computeResource = computeResource;
        }

        /// <summary>
        /// Callers may replace the value after the fault is built.
        /// </summary>
        public string ComputeResource
        {
            get { return _computeResource; }
            set { _computeResource = value; }
        }
    }
}
