/*
 * Reports a CannotMoveVsanEnabledHost fault whose destination is given by DestinationCluster, a
 * plain string. The constructor gives the ten shared fault arguments to the base and stores the
 * cluster value. The property returns and replaces that value without any check, so null is
 * allowed.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DestinationVsanDisabled : CannotMoveVsanEnabledHost
    {
        string _destinationCluster;
        
        public DestinationVsanDisabled(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string destinationCluster) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _destinationCluster = destinationCluster;
        }
        
        public string DestinationCluster
        {
            get
            {
                return _destinationCluster;
            }
            set
            {
                _destinationCluster = value;
            }
        }
    }
}
