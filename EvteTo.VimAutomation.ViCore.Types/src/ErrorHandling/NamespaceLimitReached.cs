/*
 * A VimFault that carries one optional number, a limit. The ten common arguments pass to the base,
 * and the limit is kept as a nullable int behind a read-write property.
 */
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class NamespaceLimitReached : VimFault
    {
        /// <summary>
        /// A null limit means none was supplied. A comparison such as count &gt;= Limit then
        /// evaluates to false rather than throwing, so callers should test HasValue first.
        /// </summary>
        private System.Nullable<int> _limit;

        public NamespaceLimitReached(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, System.Nullable<int> limit) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _limit = limit;
        }

        public System.Nullable<int> Limit
        {
            get
            {
                return _limit;
            }

            set
            {
                _limit = value;
            }
        }
    }
}
