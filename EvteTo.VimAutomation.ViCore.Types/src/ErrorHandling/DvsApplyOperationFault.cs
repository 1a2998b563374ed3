/*
 * DvsFault subclass that keeps an untyped list. The ten common error arguments go to DvsFault, and
 * the list reference is stored here and exposed through a read/write property.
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
    /// The extra data is a List&lt;object&gt;, so its elements carry no compile-time type. Readers
    /// must test or cast each element.
    /// </summary>
    public class DvsApplyOperationFault : DvsFault
    {
        /// <summary>
        /// Holds the caller's list reference, not a copy. Changes the caller makes to that list
        /// later show through the property.
        /// </summary>
        private List<object> _objectFaultInternal;

        /// <summary>
        /// The base constructor runs first, then the list reference is assigned, null included.
        /// </summary>
        public DvsApplyOperationFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, List<object> objectFaultInternal)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _objectFaultInternal = objectFaultInternal;
        }
        
        /// <summary>
        /// The getter returns the stored list itself. Callers that add or remove items change the
        /// error's state.
        /// </summary>
        public List<object> ObjectFaultInternal
        {
            get
            {
                return _objectFaultInternal;
            }
            set
            {
                _objectFaultInternal = value;
            }
        }
    }
}
