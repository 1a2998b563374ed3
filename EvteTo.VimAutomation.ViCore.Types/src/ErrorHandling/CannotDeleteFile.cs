/*
 * Shares its exact shape with CannotCreateFile: a FileFault with an eleven-argument constructor
 * that ends in file and hands every argument to FileFault without change. No field or property is
 * declared here, so reading the file value means going through the base type.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotDeleteFile : FileFault
    {
        public CannotDeleteFile(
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
