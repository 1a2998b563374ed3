/*
 * Adds a Privilege string to VimFault. The constructor sets it, and it remains writable
 * afterwards.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidPrivilege : VimFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for Privilege. It is stored exactly as received, with no check on its
        /// content.
        /// </summary>
        private string _privilege;

        public string Privilege
        {
            get { return _privilege;  }
            set { _privilege = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Calls the VimFault constructor with the ten shared arguments unchanged. The privilege
        /// argument is the only value this class keeps.
        /// </summary>
        public InvalidPrivilege(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string privilege)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Set after the base constructor completes, so it is unavailable to the base during
            // construction.
            _privilege = privilege;
        }

        #endregion
    }
}
