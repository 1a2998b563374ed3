/*
 * Wraps the base feature-unavailable exception with a fixed severe severity, passing the caller's
 * error id, message, feature provider and connection id straight through and null as the fourth
 * base argument.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions
{
   public class FeatureUnavailableExceptionImpl : FeatureUnavailableException
   {
      public FeatureUnavailableExceptionImpl(
         string errorId,
         string message,
         NamedObjectInterop featureProvider,
         string connectionId)
         : base(
            errorId,
            message,
            VimExceptionSeverity.ErrorSevere,
            null,
            featureProvider,
            connectionId)
      {
      }
   }
}
