/*
 * Adds a name string to a migration fault. The constructor forwards only the ten common arguments
 * to MigrationFault and keeps name in this class's own field, so Name reads that field rather than
 * anything held by the base.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NetworksMayNotBeTheSame : MigrationFault
    {
        private string _name;

        public NetworksMayNotBeTheSame(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string name) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _name = name;
        }

        /// <summary>
        /// The name can be replaced after construction, and null is accepted.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
