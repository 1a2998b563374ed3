/*
 * Reports an admission failure involving CPU vendors and keeps two vendor strings, one for the
 * cluster and one for the host, on top of the inherited fault data. The constructor forwards
 * thirteen arguments to EVCAdmissionFailed and stores the final two in separate fields. Each field
 * is exposed by its own property with an unchecked getter and setter.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedCPUVendor : EVCAdmissionFailed
    {

        /// <summary>
        /// The cluster-side vendor is kept exactly as passed in; this class never compares it with
        /// the host value.
        /// </summary>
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

        private string _hostCPUVendor;

        public string HostCPUVendor
        {
            get
            {
                return _hostCPUVendor;
            }

            set
            {
                _hostCPUVendor = value;
            }
        }

        /// <summary>
        /// clusterCPUVendor comes before hostCPUVendor and both are strings, so passing them in
        /// reverse order compiles and silently swaps the two properties.
        /// </summary>
        public EVCAdmissionFailedCPUVendor(string errorId,
                                           VimException.ErrorCategory errorCategory,
                                           string message,
                                           VimException.VimExceptionSeverity severity,
                                           object targetObject,
                                           Exception innerException,
                                           string recommendedAction,
                                           string connectionId,
                                           VimException.MethodFault faultCause,
                                           List<VimException.LocalizableMessage> faultMessage,
                                           string productName,
                                           string productVersion,
                                           List<VimException.MethodFault> faults,
                                           string clusterCPUVendor,
                                           string hostCPUVendor) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion, faults )
        {
            _clusterCPUVendor = clusterCPUVendor;
            _hostCPUVendor = hostCPUVendor;
        }
    }
}
