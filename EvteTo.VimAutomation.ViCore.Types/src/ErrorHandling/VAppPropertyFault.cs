/*
 * Extends VmConfigFault with five strings: Id, Category, Label, Type and Value.
 * InvalidNetworkInType, InvalidPropertyType and InvalidPropertyValue add nothing of their own and
 * pass all five values through to this class, so this is the single place where that data is held.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class VAppPropertyFault : VmConfigFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for Id. Every field here is stored as given and can be replaced through
        /// its setter.
        /// </summary>
        private string _id;

        public string Id
        {
            get { return _id;  }
            set { _id = value; }
        }

        /// <summary>
        /// Holds the category string. No field in this class is checked against any other.
        /// </summary>
        private string _category;

        public string Category
        {
            get { return _category;  }
            set { _category = value; }
        }

        /// <summary>
        /// Holds the label string, which may be null.
        /// </summary>
        private string _label;

        public string Label
        {
            get { return _label;  }
            set { _label = value; }
        }

        /// <summary>
        /// Holds the type as a string. It is text, not a System.Type, so it must be compared as a
        /// string.
        /// </summary>
        private string _type;

        public string Type
        {
            get { return _type;  }
            set { _type = value; }
        }

        /// <summary>
        /// Typed as string here, unlike the object-typed Value in InvalidKeyValue, so callers never
        /// need to cast it.
        /// </summary>
        private string _value;

        public string Value
        {
            get { return _value;  }
            set { _value = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the first ten arguments to VmConfigFault. It then stores id, category, label,
        /// type and value, so all three subclasses rely on this argument order.
        /// </summary>
        public VAppPropertyFault(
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
            string id, 
            string category, 
            string label, 
            string type, 
            string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Assigned in declaration order after base construction. Because all five parameters
            // are strings, passing them in the wrong order compiles without error but stores the
            // values in the wrong fields.
            _id = id;
            _category = category;
            _label = label;
            _type = type;
            _value = value;
        }

        #endregion
    }
}
