/*
 * Sits between VmConfigFault and the CPU and device compatibility faults, CpuIncompatible and
 * DeviceNotSupported, without adding data. Its constructor only hands the ten shared fault
 * arguments unchanged to VmConfigFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class VirtualHardwareCompatibilityIssue : VmConfigFault
    {
        
        public VirtualHardwareCompatibilityIssue(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
