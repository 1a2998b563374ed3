/*
 * Extends RuntimeFault with the name of the invalid property. There are three constructors: the
 * full form with a server fault cause and messages, an obsolete form that also takes dynamic type
 * data, and a short form with defaults. The short form chains into the full form with
 * invalidProperty set to null. Every path leaves the property name in one field behind
 * InvalidProperty.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InvalidArgument : RuntimeFault
	{
		private string _invalidProperty;

		/// <summary>
		/// The base receives only the ten common arguments. invalidProperty is kept in this class,
		/// and IncompatibleSetting supplies it through its own base call.
		/// </summary>
		public InvalidArgument (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string invalidProperty) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_invalidProperty = invalidProperty;
		}

        /// <summary>
        /// Marked Obsolete with a message. It sends the same ten arguments to RuntimeFault as the
        /// full constructor and stores invalidProperty the same way.
        /// </summary>
        [Obsolete("This constructor is obsolete because dynamic type and properties are no longer supported by VIM API.")]
        public InvalidArgument(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, string dynamicType, List<object> dynamicPropertyInternal, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string invalidProperty) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _invalidProperty = invalidProperty;
        }

		/// <summary>
		/// The standard eight-argument constructor that client-side errors use; no server fault
		/// or property lies behind them. inputObject is the object the error is about.
		/// </summary>
		public InvalidArgument (string errorId, VimException.ErrorCategory errorCategory, string message = null, VimException.VimExceptionSeverity severity = VimException.VimExceptionSeverity.Error, object inputObject = null, Exception innerException = null, string recommendedAction = null, string connectionId = null) : this (errorId, errorCategory, message, severity, inputObject, innerException, recommendedAction, connectionId, null, null, null)
		{
		}

		/// <summary>
		/// Example: new InvalidArgument(id, category) chains with message, inputObject and
		/// invalidProperty all null. This property therefore returns null until the setter assigns
		/// a name.
		/// </summary>
		public string InvalidProperty {
			get { return _invalidProperty; }
			set { _invalidProperty = value; }
		}
	}
}
