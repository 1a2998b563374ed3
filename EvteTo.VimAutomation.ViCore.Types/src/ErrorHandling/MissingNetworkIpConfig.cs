/*
 * Built exactly like MissingIpPool: a VAppPropertyFault whose constructor hands the ten common
 * arguments and the five property strings (id, category, label, type, value) to the base, keeping
 * nothing locally. Only the type name differs, so code must check the type to tell the two apart.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MissingNetworkIpConfig : VAppPropertyFault
    {

        public MissingNetworkIpConfig(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string id, string category, string label, string type, string value) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, id, category, label, type, value)
        {
        }
    }
}
