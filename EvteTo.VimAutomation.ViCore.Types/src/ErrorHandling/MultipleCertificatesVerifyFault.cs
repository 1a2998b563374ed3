/*
 * A HostConnectFault that carries a list of untyped thumbprint entries. The ten shared arguments
 * go to the base, and the list is kept in a private field exposed by a read-write property.
 */
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MultipleCertificatesVerifyFault : HostConnectFault
    {
        private System.Collections.Generic.List<object> _thumbprintDataInternal;

        public MultipleCertificatesVerifyFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, System.Collections.Generic.List<object> thumbprintDataInternal) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Only the reference is stored, so adding to or removing from the caller's list later
            // changes what ThumbprintDataInternal returns. A null list is kept as null.
            _thumbprintDataInternal = thumbprintDataInternal;
        }

        /// <summary>
        /// Elements are typed as object, so the list puts no constraint on what each entry holds.
        /// </summary>
        public System.Collections.Generic.List<object> ThumbprintDataInternal
        {
            get
            {
                return _thumbprintDataInternal;
            }

            set
            {
                _thumbprintDataInternal = value;
            }
        }
    }
}
