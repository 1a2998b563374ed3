/*
 * Declares a VM-configuration fault that adds no data. All ten constructor arguments go, in order,
 * to the VmConfigFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VFlashCacheHotConfigNotSupported : VmConfigFault
    {
        /// <summary>
        /// With an empty body, this type is told apart from other VmConfigFault subclasses only by
        /// its type.
        /// </summary>
        public VFlashCacheHotConfigNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
