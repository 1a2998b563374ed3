/*
 * Derives directly from VimException.MethodFault, the same type that every constructor here takes
 * as faultCause. An instance can therefore be passed as another fault's cause.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidProperty : VimException.MethodFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for Name. It is set from the constructor and can be replaced through the
        /// setter, and null is allowed.
        /// </summary>
        private string _name;

        public string Name
        {
            get { return _name;  }
            set { _name = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Passes the ten shared arguments to the MethodFault base unchanged. Only the name
        /// argument is kept here.
        /// </summary>
        public InvalidProperty(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string name)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _name = name;
        }

        #endregion
    }
}
