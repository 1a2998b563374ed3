/*
 * Extends HostConfigFault with a Name string. InvalidNasCredentials and InvalidNetworkResource
 * derive from it and pass their name argument through to this class.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class NasConfigFault : HostConfigFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for Name. It is filled by this constructor even when a subclass is being
        /// built, because subclasses hand name down rather than setting it themselves.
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
        /// Forwards the ten shared arguments to HostConfigFault and keeps only name.
        /// </summary>
        public NasConfigFault(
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
            string name)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Runs before any subclass constructor body, so Name is already set when a subclass
            // stores its own fields.
            _name = name;
        }

        #endregion
    }
}
