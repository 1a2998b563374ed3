/*
 * Carries an admission failure as an exception that adds a list of nested method faults to the
 * host-in-cluster fault it extends. The constructor sends its first twelve arguments up to
 * NotSupportedHostInCluster and keeps only the last one, which the Faults property exposes for
 * reading and replacement. Every EVCAdmissionFailed subclass reaches the base chain through this
 * constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailed : NotSupportedHostInCluster
    {

        /// <summary>
        /// Holds the caller's list by reference with no copy and no null check, so later edits to
        /// that list show through Faults.
        /// </summary>
        private List<VimException.MethodFault> _faults;

        public List<VimException.MethodFault> Faults
        {
            get
            {
                return _faults;
            }

            set
            {
                _faults = value;
            }
        }

        public EVCAdmissionFailed(string errorId,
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
                                  List<VimException.MethodFault> faults) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion )
        {
            _faults = faults;
        }
    }
}
