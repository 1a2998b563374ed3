/*
 * Defines a NotEnoughLicenses subtype that adds an edition string, an entity id string and a list
 * of feature pairs to the common fault data. The constructor forwards the ten common arguments to
 * the NotEnoughLicenses constructor, then stores the three extras in parameter order; each
 * property reads or replaces one field directly.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System.Collections.Generic;
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;

    public class LicenseDowngradeDisallowed : NotEnoughLicenses {

        private string _edition;

        private string _entityId;

        /// <summary>
        /// Keyed by string with values typed as object, so readers must cast each value; the list
        /// reference is stored as passed, so later changes made through the caller's reference also
        /// appear through Features, and null is kept as null.
        /// </summary>
        private List<System.Collections.Generic.KeyValuePair<string,object>> _features;

        public LicenseDowngradeDisallowed(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string edition, string entityId, List<System.Collections.Generic.KeyValuePair<string,object>> features) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _edition = edition;
            _entityId = entityId;
            _features = features;
        }

        public string Edition {
            get {
                return _edition;
            }
            set {
                _edition = value;
            }
        }

        public string EntityId {
            get {
                return _entityId;
            }
            set {
                _entityId = value;
            }
        }

        public List<System.Collections.Generic.KeyValuePair<string,object>> Features {
            get {
                return _features;
            }
            set {
                _features = value;
            }
        }
    }
}
