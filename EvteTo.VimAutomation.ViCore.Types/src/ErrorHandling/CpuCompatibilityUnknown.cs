/*
 * Signals that CPU compatibility could not be determined, as a CpuIncompatible subtype with no
 * fields of its own. Its constructor passes all fifteen arguments straight to CpuIncompatible: the
 * ten shared ones plus level, register name, register bits, desired bits and host.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class CpuCompatibilityUnknown : CpuIncompatible
    {
        
        public CpuCompatibilityUnknown(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int level, string registerName, string registerBits, string desiredBits, string host) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, level, registerName, registerBits, desiredBits, host)
        {
        }
    }
}
