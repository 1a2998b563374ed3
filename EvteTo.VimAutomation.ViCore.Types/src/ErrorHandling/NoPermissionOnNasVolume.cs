/*
 * Adds a user name to a NAS configuration fault. The constructor forwards the ten common arguments
 * and name to NasConfigFault, and stores userName in its own field behind the UserName property.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoPermissionOnNasVolume : NasConfigFault
    {
        private string _userName;

        /// <summary>
        /// name and userName are adjacent strings, so swapping them still compiles, and userName is
        /// stored with no null check.
        /// </summary>
        public NoPermissionOnNasVolume(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string name, string userName) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage, name)
        {
            _userName = userName;
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }
}
