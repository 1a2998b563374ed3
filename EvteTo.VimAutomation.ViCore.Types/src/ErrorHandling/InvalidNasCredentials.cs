/*
 * Derives from NasConfigFault, which stores the name argument, and adds a UserName string of its
 * own.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidNasCredentials : NasConfigFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for UserName. It is set only from the trailing userName argument or
        /// through the setter.
        /// </summary>
        private string _userName;

        public string UserName
        {
            get { return _userName;  }
            set { _userName = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// The eleventh argument, name, goes to NasConfigFault, which stores it as Name. The last
        /// argument, userName, stays in this class.
        /// </summary>
        public InvalidNasCredentials(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string name, string userName)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, name)
        {
            _userName = userName;
        }

        #endregion
    }
}
