/*
 * Adds a single Key string to VimFault. The constructor initialises it, and the property stays
 * mutable afterwards.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidKey : VimFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for Key. It accepts null and is never validated, whether it comes from the
        /// constructor or from the setter.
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
        /// Calls the VimFault constructor with the ten shared arguments in declaration order. Only
        /// the trailing key argument is kept by this class.
        /// </summary>
        public InvalidKey(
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
            string key)
            : base(
            errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, 
            faultCause, faultMessage)
        {
            // Set after base construction completes, so Key reads as null during the base
            // constructor.
            _key = key;
        }

        #endregion
    }
}
