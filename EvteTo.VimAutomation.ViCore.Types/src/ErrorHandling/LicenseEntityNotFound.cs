/*
 * Defines a VimFault subtype that records an entity id string next to the ten common fault
 * arguments. The constructor passes those ten to the VimFault constructor in order and saves the
 * id, which EntityId returns or replaces.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LicenseEntityNotFound : VimFault {

        private string _entityId;

        public LicenseEntityNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string entityId) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            // Assigned after the base constructor returns; null or empty ids are kept as given.
            _entityId = entityId;
        }

        public string EntityId {
            get {
                return _entityId;
            }
            set {
                _entityId = value;
            }
        }
    }
}
