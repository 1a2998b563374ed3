/*
 * Extends EVCConfigFault with two vendor strings, one for the cluster and one for the mode. Its
 * base is EVCConfigFault rather than EVCAdmissionFailed. The constructor hands that base eleven
 * arguments, the ten common error fields plus the nested fault list, with no product name or
 * version. The two vendor values are then kept in fields behind plain read and write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCModeIllegalByVendor : EVCConfigFault
    {

        private string _clusterCPUVendor;

        public string ClusterCPUVendor
        {
            get
            {
                return _clusterCPUVendor;
            }

            set
            {
                _clusterCPUVendor = value;
            }
        }

        private string _modeCPUVendor;

        public string ModeCPUVendor
        {
            get
            {
                return _modeCPUVendor;
            }

            set
            {
                _modeCPUVendor = value;
            }
        }

        /// <summary>
        /// clusterCPUVendor and modeCPUVendor are both strings, in that order; reversing them
        /// compiles and swaps what ClusterCPUVendor and ModeCPUVendor return.
        /// </summary>
        public EVCModeIllegalByVendor(string errorId,
                                      VimException.ErrorCategory errorCategory,
                                      string message,
                                      VimException.VimExceptionSeverity severity,
                                      object targetObject,
                                      Exception innerException,
                                      string recommendedAction,
                                      string connectionId,
                                      VimException.MethodFault faultCause,
                                      List<VimException.LocalizableMessage> faultMessage,
                                      List<VimException.MethodFault> faults,
                                      string clusterCPUVendor,
                                      string modeCPUVendor) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, faults )
        {
            _clusterCPUVendor = clusterCPUVendor;
            _modeCPUVendor = modeCPUVendor;
        }
    }
}
