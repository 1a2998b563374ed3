/*
 * Defines a subtype of InaccessibleDatastore with no state of its own. All thirteen constructor
 * arguments go to the base in the same order, including datastore, name and detail.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	/// <summary>
	/// Code that catches InaccessibleDatastore also receives instances of this type.
	/// </summary>
	public class InaccessibleFTMetadataDatastore : InaccessibleDatastore
	{
		public InaccessibleFTMetadataDatastore (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string datastore, string name, string detail) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, datastore, name, detail)
		{
		}
	}
}
