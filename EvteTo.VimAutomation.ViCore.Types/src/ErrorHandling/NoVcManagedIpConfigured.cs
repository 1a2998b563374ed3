/*
 * Subclasses VAppPropertyFault without new fields. Its constructor forwards the ten common
 * arguments followed by the five property strings id, category, label, type and value, in that
 * order, so the base holds all the data and this type only marks the case.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoVcManagedIpConfigured : VAppPropertyFault
    {
        public NoVcManagedIpConfigured(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string id,
            string category, string label, string type, string value) :
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                connectionId, faultCause, faultMessage, id, category, label, type, value)
        {
        }
    }
}
