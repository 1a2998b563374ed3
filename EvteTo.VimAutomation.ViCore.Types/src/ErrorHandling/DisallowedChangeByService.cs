/*
 * RuntimeFault subclass that adds two strings, a service name and a description of the disallowed
 * change. The ten common error arguments go to RuntimeFault, and the two strings are stored here
 * as given and exposed through read/write properties.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// The two added values are independent strings. No rule here ties one to the other.
    /// </summary>
    public class DisallowedChangeByService : RuntimeFault
    {
        /// <summary>
        /// Stored as passed in, possibly null. Nothing checks it against any list of services.
        /// </summary>
        private string _serviceName;
        /// <summary>
        /// Free-form text as far as this class is concerned. It is never parsed here.
        /// </summary>
        private string _disallowedChange;

        /// <summary>
        /// The base constructor runs first, then the two fields are assigned, so they hold the
        /// caller's values once construction finishes.
        /// </summary>
        public DisallowedChangeByService(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string serviceName, string disallowedChange)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _serviceName = serviceName;
            _disallowedChange = disallowedChange;
        }
        
        /// <summary>
        /// Plain read/write access. A later set overwrites the constructor value with no checks.
        /// </summary>
        public string ServiceName
        {
            get
            {
                return _serviceName;
            }
            set
            {
                _serviceName = value;
            }
        }
        
        /// <summary>
        /// Same pattern as ServiceName: a direct read and write of its own field.
        /// </summary>
        public string DisallowedChange
        {
            get
            {
                return _disallowedChange;
            }
            set
            {
                _disallowedChange = value;
            }
        }
    }
}
