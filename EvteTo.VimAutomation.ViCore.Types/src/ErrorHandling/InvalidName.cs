/*
 * Extends VimFault with a Name string and an Entity string. Both are set by the constructor and
 * remain writable.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidName : VimFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Holds the name value. It is copied from the constructor's name argument, and null is
        /// allowed.
        /// </summary>
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Holds the entity value as a plain string, not an object reference. Both fields use the
        /// same unchecked get and set pattern.
        /// </summary>
        private string _entity;

        public string Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Calls the VimFault constructor with the ten common arguments. It then keeps name and
        /// entity in separate fields.
        /// </summary>
        public InvalidName(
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
            string name,
            string entity)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Both assignments run after base construction, so neither value is visible to the
            // base class while it is being built.
            _name = name;
            _entity = entity;
        }

        #endregion
    }
}
