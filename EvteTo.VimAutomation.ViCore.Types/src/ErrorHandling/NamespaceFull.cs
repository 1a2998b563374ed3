/*
 * A VimFault for a full namespace. It stores a name, the current maximum size as a long, and an
 * optional required size as a nullable long. The ten common arguments go to the base, and the
 * three extras sit in private fields behind read-write properties.
 */
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class NamespaceFull : VimFault
    {
        private string _name;
        private long _currentMaxSize;
        /// <summary>
        /// Nullable, so the fault can be built without a required size. Readers should check
        /// HasValue before doing arithmetic: RequiredSize - CurrentMaxSize gives 904 for 5000 and
        /// 4096, but gives null when RequiredSize is null.
        /// </summary>
        private System.Nullable<long> _requiredSize;

        public NamespaceFull(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string name, long currentMaxSize, System.Nullable<long> requiredSize) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _name = name;
            _currentMaxSize = currentMaxSize;
            _requiredSize = requiredSize;
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public long CurrentMaxSize
        {
            get
            {
                return _currentMaxSize;
            }

            set
            {
                _currentMaxSize = value;
            }
        }

        public System.Nullable<long> RequiredSize
        {
            get
            {
                return _requiredSize;
            }

            set
            {
                _requiredSize = value;
            }
        }
    }
}
