/*
 * Defines an error that derives from NotEnoughLicenses and adds no fields. Its constructor
 * forwards all ten standard fault arguments unchanged.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	/// <summary>
	/// A catch block for NotEnoughLicenses also catches this type, because it is a subclass.
	/// </summary>
	public class InUseFeatureManipulationDisallowed : NotEnoughLicenses
	{
		public InUseFeatureManipulationDisallowed (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
		}
	}
}
