/*
 * Defines exception types for cloud operations. Each is a CIException subclass whose constructor
 * passes the base an error id, category, message, severity and connection id. Three are abstract,
 * so they can only be created through subclass constructors. The fixed category in each
 * constructor marks the kind of failure, and the added properties carry the object involved.
 */
#region

using System;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

#endregion

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
	#region Service Interfaces

	#region BaseService Exceptions
	/// <summary>
	/// Passes every argument through unchanged, so each subclass chooses its own category, target
	/// object, inner exception and recommended action.
	/// </summary>
	public abstract class ConnectionMismatchException : CIException
	{
		protected ConnectionMismatchException(string errorId, VimException.ErrorCategory errorCategory, string message,
			VimException.VimExceptionSeverity severity, object targetObject,
			Exception innerException, string recommendedAction, string connectionId) :
				base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
		{
		}
	}

	/// <summary>
	/// Exceptions that describe service feature unavailability occurring during a cloud operation.  
	/// Examples include Org feature unavailable on cloud services.
	/// </summary>
	public abstract class FeatureUnavailableException : CIException
	{
		/// <summary>
		/// Always reports ErrorCategory.InvalidOperation and passes null for the target, inner
		/// exception and recommended action. The feature is described only by FeatureName and
		/// FeatureProvider.
		/// </summary>
		protected FeatureUnavailableException(string errorId, string message,
			VimException.VimExceptionSeverity severity, string featureName, object featureProvider, string connectionId) :
				base(errorId, VimException.ErrorCategory.InvalidOperation, message, severity, null, null, null, connectionId)
		{
			this.FeatureName = featureName;
			this.FeatureProvider = featureProvider;
		}

		public string FeatureName { get; set; }

		/// <summary>
		/// Both feature properties have public setters, so they can be changed after construction,
		/// unlike StaleObject.
		/// </summary>
		public Object FeatureProvider { get; set; }
	}

	/// <summary>
	/// An exception that describes the condition that a transcribed V-Infra/1.0 
	/// object is stale.
	/// </summary>
	public abstract class StaleObjectException : CIException
	{
		/// <summary>
		/// Fixes the category to InvalidData and leaves the target, inner exception and recommended
		/// action null. The stale object is kept in StaleObject instead.
		/// </summary>
		protected StaleObjectException(string errorId, string message,
			VimException.VimExceptionSeverity severity, object staleObject, string connectionId) :
				base(errorId, VimException.ErrorCategory.InvalidData, message, severity, null, null, null, connectionId)
		{
			this.StaleObject = staleObject;
		}

		public virtual object StaleObject { get; private set; }
	}
	#endregion

	public class VAppNetworkNotFoundException : CIException
	{
	   /// <summary>
	   /// Severity is always Error and the category is always ObjectNotFound. Network is read-only
	   /// from outside and holds whatever the caller passed, including null.
	   /// </summary>
	   public VAppNetworkNotFoundException(string errorId, string message, CIVAppNetworkInterop network, string connectionId)
		   : base(errorId, VimException.ErrorCategory.ObjectNotFound, message, VimException.VimExceptionSeverity.Error, null, null, null, connectionId)
		{
			Network = network;
		}

	   public CIVAppNetworkInterop Network { get; private set; }
	}

	#endregion

}
