/*
 * Extends FileFault and adds no members of its own. The constructor forwards the ten common
 * arguments plus file, eleven in all, to FileFault in the same order. Whatever FileFault does with
 * file, this type keeps no copy of it and exposes no property for it.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotCreateFile : FileFault
    {
        public CannotCreateFile(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            global::System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            string file) : base(
                errorId,
                errorCategory,
                message,
                severity,
                targetObject,
                innerException,
                recommendedAction,
                connectionId,
                faultCause,
                faultMessage,
                file
            )
        {
        }
    }
}
