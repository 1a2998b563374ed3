/*
 * Extends InvalidArgument with one extra string, Key. Key is stored alongside the invalid property
 * name, which the base constructor receives.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidIndexArgument : InvalidArgument
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for Key. The constructor sets it, the public setter can replace it at any
        /// time, and null is accepted.
        /// </summary>
        private string _key;

        public string Key
        {
            get { return _key;  }
            set { _key = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Sends the first eleven arguments, ending with invalidProperty, to the base constructor.
        /// Only key is kept by this class.
        /// </summary>
        public InvalidIndexArgument(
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
            string invalidProperty, 
            string key)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, invalidProperty)
        {
            // Runs after the base constructor has finished, so Key is still null while the base
            // class is being built.
            _key = key;
        }

        #endregion
    }
}
