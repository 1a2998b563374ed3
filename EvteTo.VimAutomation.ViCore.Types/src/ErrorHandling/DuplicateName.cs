/*
 * VimFault subclass carrying two strings, a name and an object value. It has two ways in: the full
 * constructor stores both strings, while the eight-argument one chains to it with nulls for the
 * fault cause, the fault message and both strings.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Both added values are plain strings, kept independently.
    /// </summary>
    public class DuplicateName : VimFault
    {
        /// <summary>
        /// Null when the eight-argument constructor is used. Otherwise it holds the caller's value.
        /// </summary>
        private string _name;
        /// <summary>
        /// Also null after the eight-argument constructor. Nothing here relates it to _name.
        /// </summary>
        private string _objectInternal;

        /// <summary>
        /// All other construction runs through this constructor, so field assignment happens in one
        /// place only.
        /// </summary>
        public DuplicateName(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string name, string objectInternal)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _name = name;
            _objectInternal = objectInternal;
        }

        /// <summary>
        /// The standard eight-argument constructor that client-side errors use; no server fault
        /// lies behind them.
        /// </summary>
        public DuplicateName(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
           : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null, null, null)
        {
        }
        
        /// <summary>
        /// Direct read and write. It may return null, as explained at the field.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        
        /// <summary>
        /// Direct read and write of _objectInternal, with no checks on set.
        /// </summary>
        public string ObjectInternal
        {
            get
            {
                return _objectInternal;
            }
            set
            {
                _objectInternal = value;
            }
        }
    }
}
