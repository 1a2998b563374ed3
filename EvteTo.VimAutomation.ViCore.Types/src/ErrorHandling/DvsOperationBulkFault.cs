/*
 * DvsFault subclass that keeps an untyped list. The ten common error arguments go to DvsFault, and
 * the list reference is stored and exposed through a read/write property.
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
    /// Same shape as DvsApplyOperationFault: one List&lt;object&gt; on top of DvsFault.
    /// </summary>
    public class DvsOperationBulkFault : DvsFault
    {
        /// <summary>
        /// The caller's list reference, not a copy. Its element types are not checked.
        /// </summary>
        private List<object> _hostFaultInternal;

        /// <summary>
        /// The list is assigned after base construction. A null list stays null.
        /// </summary>
        public DvsOperationBulkFault(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, List<object> hostFaultInternal)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _hostFaultInternal = hostFaultInternal;
        }
        
        /// <summary>
        /// Returns the stored list itself, so mutations through it change this error's data.
        /// </summary>
        public List<object> HostFaultInternal
        {
            get
            {
                return _hostFaultInternal;
            }
            set
            {
                _hostFaultInternal = value;
            }
        }
    }
}
