/*
 * Extends NotEnoughLicenses with a Hosts list of strings. The list holds several host values in a
 * single fault.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InventoryHasStandardAloneHosts : NotEnoughLicenses
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Holds the list reference as given and does not copy it. Later changes the caller makes
        /// to that list show through Hosts, and a null list stays null.
        /// </summary>
        private List<string> _hosts;

        public List<string> Hosts
        {
            get { return _hosts;  }
            set { _hosts = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Passes the ten shared arguments to NotEnoughLicenses unchanged. It then stores the hosts
        /// list reference.
        /// </summary>
        public InventoryHasStandardAloneHosts(
            string errorId, 
            VimException.ErrorCategory errorCategory, 
            string message, 
            VimException.VimExceptionSeverity severity, 
            object targetObject, 
            Exception innerException, 
            string recommendedAction, 
            string connectionId, 
            VimException.MethodFault faultCause, 
            List<VimException.LocalizableMessage> faultMessage, 
            List<string> hosts)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Stores the reference without copying, filtering or removing duplicates, so an empty
            // list or repeated entries are kept exactly as passed.
            _hosts = hosts;
        }

        #endregion
    }
}
