/*
 * Distinguishes a CPU-model failure for a mode by type and stores the current mode key next to the
 * inherited fault data. The constructor lets EVCAdmissionFailed handle the first thirteen
 * arguments, the nested fault list among them, and assigns only currentEVCModeKey itself. The
 * CurrentEVCModeKey property gives plain read and write access to that field.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedCPUModelForMode : EVCAdmissionFailed
    {

        /// <summary>
        /// No validation runs on this string, so a null key from the constructor or the setter is
        /// stored as null.
        /// </summary>
        private string _currentEVCModeKey;

        public string CurrentEVCModeKey
        {
            get
            {
                return _currentEVCModeKey;
            }

            set
            {
                _currentEVCModeKey = value;
            }
        }

        /// <summary>
        /// This has the same shape as EVCAdmissionFailedCPUFeaturesForMode, but the two are
        /// separate types, so a handler for one does not catch the other.
        /// </summary>
        public EVCAdmissionFailedCPUModelForMode(string errorId,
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
                                                 string currentEVCModeKey) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion, faults )
        {
            _currentEVCModeKey = currentEVCModeKey;
        }
    }
}
