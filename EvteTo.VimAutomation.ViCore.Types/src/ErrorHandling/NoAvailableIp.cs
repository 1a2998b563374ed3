/*
 * Adds a network string to a vApp property fault. The constructor passes the ten common arguments
 * to VAppPropertyFault together with the five property values id, category, label, type and value.
 * It then keeps network in its own field.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoAvailableIp : VAppPropertyFault
    {
        private string _network;

        /// <summary>
        /// Argument order matters here: network comes after the five property strings, all of the
        /// same type, so a shifted position would silently store the wrong text.
        /// </summary>
        public NoAvailableIp(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string id,
            string category, string label, string type, string value, string network) :
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                connectionId, faultCause, faultMessage, id, category, label, type, value)
        {
            _network = network;
        }

        public string Network
        {
            get { return _network; }
            set { _network = value; }
        }
    }
}
