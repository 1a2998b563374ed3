/*
 * Declares exceptions for an out-of-range argument and for invalid OVF descriptors. OutOfBounds
 * adds the argument name to a VimFault. OvfInvalidPackage adds a line number to an OvfFault, and
 * OvfAttribute builds on it with element and attribute names, passing lineNumber down so the
 * location is held in one place. Each constructor calls its base first and then copies its own
 * extra arguments into private fields, which public properties read and write.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// The specified argument is out of bounds.
    /// </summary>
    public class OutOfBounds : VimFault
    {
        /// <summary>
        /// Name of the argument that was out of bounds; null if the caller passes null.
        /// </summary>
        private string _argumentName;

        #region Properties

        /// <summary>
        /// The argument name.
        /// </summary>
        public string ArgumentName
        {
            get { return _argumentName; }
            set { _argumentName = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Passes the ten standard arguments to VimFault and then stores argumentName; the property
        /// setter can replace it later.
        /// </summary>
        public OutOfBounds(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage,
            string argumentName)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _argumentName = argumentName;
        }

        #endregion
    }

    /// <summary>
    /// The OVF descriptor has semantic or syntactic errors.
    /// </summary>
    public class OvfInvalidPackage : OvfFault
    {
        /// <summary>
        /// Line in the descriptor where the error was found. Because it is an int it always holds a
        /// number, so a passed zero cannot be told apart from a real line zero.
        /// </summary>
        private int _lineNumber;

        #region Properties

        /// <summary>
        /// The line number where the error occured.
        /// </summary>
        public int LineNumber
        {
            get { return _lineNumber; }
            set { _lineNumber = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Forwards the ten standard arguments to OvfFault and then records lineNumber; subclasses
        /// such as OvfAttribute set this field only through this constructor or the property.
        /// </summary>
        public OvfInvalidPackage(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage,
            int lineNumber)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                connectionId, faultCause, faultMessage)
        {
            _lineNumber = lineNumber;
        }
        #endregion
    }

    /// <summary>
    /// An XML attribute is missing or has a invalid value.
    /// </summary>
    public class OvfAttribute : OvfInvalidPackage
    {
        /// <summary>
        /// Element in which the faulty attribute was found.
        /// </summary>
        private string _elementName;
        /// <summary>
        /// Name of the attribute that is missing or has an invalid value.
        /// </summary>
        private string _attributeName;

        #region Properties

        /// <summary>
        /// The Name of element where the error occured.
        /// </summary>
        public string ElementName
        {
            get 
            { 
                return _elementName; 
            }
            set 
            { 
                _elementName = value; 
            }
        }

        /// <summary>
        /// The attribute name
        /// </summary>
        public string AttributeName
        {
            get 
            { 
                return _attributeName; 
            }
            set 
            { 
                _attributeName = value; 
            }
        }
           
        #endregion

        #region Constructors

        /// <summary>
        /// Sends lineNumber up to OvfInvalidPackage along with the ten standard arguments, so
        /// LineNumber works on this type too, and then stores the element and attribute names here.
        /// </summary>
        public OvfAttribute(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage,
            int lineNumber,
            string elementName,
            string attributeName)
            : base(errorId, errorCategory, message, severity, targetObject, innerException,
                recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
        {
            // Both names are assigned only after the base constructors have finished, so neither
            // base constructor sees them.
            _elementName = elementName;
            _attributeName = attributeName;
        }

        #endregion
    }
}
