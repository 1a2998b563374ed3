/*
 * Defines an exception for a host that does not support the requested kind of MAC address. It
 * extends NotSupportedHost with the name of that host. The constructor hands the common fault
 * data, product name and product version to the base and keeps only the host name in this class.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Raised when a host does not support non EvteTo OUI MAC addresses.
    /// </summary>
    public class NonEvtetoOuiMacNotSupportedHost : NotSupportedHost
    {
        /// <summary>
        /// Backing field for HostName; it is null when a null hostName is passed, until the setter
        /// changes it.
        /// </summary>
        private string _hostName;

        #region Properties

        /// <summary>
        /// The host that does not support non EvteTo OUI MAC. 
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Forwards the first twelve arguments to NotSupportedHost and then stores hostName, so the
        /// base constructor runs before the field is assigned.
        /// </summary>
        public NonEvtetoOuiMacNotSupportedHost(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            string productName,
            string productVersion,
            string hostName)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion)
        {
            _hostName = hostName;
        }
           
        #endregion
    }
}
