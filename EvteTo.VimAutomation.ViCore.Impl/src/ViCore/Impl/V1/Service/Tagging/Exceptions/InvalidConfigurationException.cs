/*
 * Defines a ViError subtype with category InvalidOperation and severity Ordinary.
 * AlreadyExistsException and InvalidTagAssociationException use the same two values, so only the
 * type tells these three errors apart.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions
{
    public class InvalidConfigurationException : ViError
    {
        public InvalidConfigurationException(string errorId, string message, Exception innerException,
            string connectionId)
            :
                base(errorId, ErrorCategory.InvalidOperation, message, VimExceptionSeverity.Ordinary, null,
                    innerException, null, connectionId)
        {
        }
    }
}
