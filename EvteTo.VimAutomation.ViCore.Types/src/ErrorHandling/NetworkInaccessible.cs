/*
 * Marks a NAS configuration fault that carries no data beyond its base. The constructor sends all
 * eleven arguments, including name, unchanged to NasConfigFault, so the class serves only to give
 * this condition its own type for catching and matching.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NetworkInaccessible : NasConfigFault
    {
        public NetworkInaccessible(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string name) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage, name)
        {
        }
    }
}
