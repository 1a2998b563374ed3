/*
 * Extends InvalidArgument with the name of a second, conflicting property. The constructor gives
 * invalidProperty to InvalidArgument, which stores it in its own field, and keeps
 * conflictingProperty in this class.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IncompatibleSetting : InvalidArgument
	{
		private string _conflictingProperty;

		public IncompatibleSetting (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string invalidProperty, string conflictingProperty) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, invalidProperty)
		{
			// Example: invalidProperty "a" with conflictingProperty "b" gives InvalidProperty "a"
			// from the base and ConflictingProperty "b" from this class.
			_conflictingProperty = conflictingProperty;
		}

		public string ConflictingProperty {
			get { return _conflictingProperty; }
			set { _conflictingProperty = value; }
		}
	}
}
