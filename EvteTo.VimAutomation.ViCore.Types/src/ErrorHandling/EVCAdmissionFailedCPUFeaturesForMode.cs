/*
 * Marks an admission failure tied to CPU features for a mode and records the current mode key
 * beside the inherited data. Its constructor forwards thirteen arguments, including the nested
 * fault list, to EVCAdmissionFailed. It then saves the fourteenth in a field that the
 * CurrentEVCModeKey property reads and overwrites.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class EVCAdmissionFailedCPUFeaturesForMode : EVCAdmissionFailed
    {

        /// <summary>
        /// A null or empty key is kept as given, because nothing here checks the value.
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
        /// Argument order must match the base signature. productName, productVersion and
        /// currentEVCModeKey are all strings, so a swap would compile yet store the wrong values.
        /// </summary>
        public EVCAdmissionFailedCPUFeaturesForMode(string errorId,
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
