/*
 * MigrationFault subclass that keeps one extra MethodFault. The ten common error arguments,
 * including faultCause, go to MigrationFault, while the separate fault argument is stored here and
 * exposed through a read/write property.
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
    /// It holds two MethodFault values, one passed to the base and one kept locally.
    /// </summary>
    public class DisallowedMigrationDeviceAttached : MigrationFault
    {
        /// <summary>
        /// Kept apart from faultCause. Nothing here links the two, so they may be different
        /// objects, the same object, or null.
        /// </summary>
        private MethodFault _fault;

        /// <summary>
        /// The extra fault comes last, after faultMessage. Mixing it up with faultCause would
        /// compile, since both have the same type.
        /// </summary>
        public DisallowedMigrationDeviceAttached(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, MethodFault fault)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _fault = fault;
        }
        
        /// <summary>
        /// Returns the stored reference itself. A set replaces it with no checks.
        /// </summary>
        public MethodFault Fault
        {
            get
            {
                return _fault;
            }
            set
            {
                _fault = value;
            }
        }
    }
}
